// Missing own code of 023, written from its callers (EvsatraBll, zzq_tmp): the SQL Server helper.
using System;
using System.Data;
using System.Data.SqlClient;

namespace EvsaTra.BDM
{
    /// <summary>
    /// Static helpers that each open their own SqlConnection from connectionString and dispose it
    /// before returning, so no connection or transaction spans two calls.
    /// </summary>
    public abstract class DbHelperSQL
    {
        /// <summary>
        /// 数据库连接字符串(EvsatraBll 构造时设置)
        /// </summary>
        public static string connectionString = "";

        /// <summary>
        /// 执行查询语句，返回DataSet
        /// </summary>
        public static DataSet Query(string SQLString)
        {
            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                DataSet ds = new DataSet();
                // Fill opens and closes the connection itself when it is closed, which is why no
                // Open call precedes it; the result table is named "ds".
                new SqlDataAdapter(SQLString, connection).Fill(ds, "ds");
                return ds;
            }
        }

        /// <summary>
        /// 执行SQL语句，返回影响的记录数
        /// </summary>
        public static int ExecuteSql(string SQLString)
        {
            using (SqlConnection connection = new SqlConnection(connectionString))
            using (SqlCommand cmd = new SqlCommand(SQLString, connection))
            {
                // The connection must be open before executing; ExecuteNonQuery returns the
                // affected row count, or -1 for statements that report none.
                connection.Open();
                return cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// 执行存储过程，参数按名称传入(值为空)
        /// </summary>
        public static int RunProcedure(string storedProcName, string[] parameters)
        {
            using (SqlConnection connection = new SqlConnection(connectionString))
            using (SqlCommand cmd = new SqlCommand(storedProcName, connection))
            {
                cmd.CommandType = CommandType.StoredProcedure;
                foreach (string name in parameters)
                {
                    // Every named parameter is sent with a database null value, so only procedures
                    // that accept nulls for all of them can run through this method.
                    cmd.Parameters.AddWithValue(name, DBNull.Value);
                }
                connection.Open();
                return cmd.ExecuteNonQuery();
            }
        }
    }
}
