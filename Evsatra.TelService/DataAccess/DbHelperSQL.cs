using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;

namespace Evsatra.TelService.DataAccess
{
    /// <summary>
    /// SQL Server 数据访问: the distributor-order server's database. connectionString starts as the
    /// program's connection string Evsatra_ELRALORCnnStr; callers switch it for a query and set it back.
    /// </summary>
    public abstract class DbHelperSQL
    {
        public static string connectionString = ConfigurationManager.ConnectionStrings["Evsatra_ELRALORCnnStr"] == null
            ? "" : ConfigurationManager.ConnectionStrings["Evsatra_ELRALORCnnStr"].ConnectionString;

        /// <summary>
        /// 最大值加一 of a numeric field, 1 for an empty table
        /// </summary>
        public static int GetMaxID(string FieldName, string TableName)
        {
            object obj = GetSingle("select max(" + FieldName + ")+1 from " + TableName);
            return obj == null ? 1 : int.Parse(obj.ToString());
        }

        public static int ExecuteSql(string SQLString, params SqlParameter[] cmdParms)
        {
            using (SqlConnection connection = new SqlConnection(connectionString))
            using (SqlCommand cmd = PrepareCommand(connection, SQLString, cmdParms))
            {
                return cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// 第一行第一列; null when there is none or it is DBNull
        /// </summary>
        public static object GetSingle(string SQLString, params SqlParameter[] cmdParms)
        {
            using (SqlConnection connection = new SqlConnection(connectionString))
            using (SqlCommand cmd = PrepareCommand(connection, SQLString, cmdParms))
            {
                object obj = cmd.ExecuteScalar();
                return (obj == null || obj == DBNull.Value) ? null : obj;
            }
        }

        public static DataSet Query(string SQLString, params SqlParameter[] cmdParms)
        {
            using (SqlConnection connection = new SqlConnection(connectionString))
            using (SqlCommand cmd = PrepareCommand(connection, SQLString, cmdParms))
            using (SqlDataAdapter da = new SqlDataAdapter(cmd))
            {
                DataSet ds = new DataSet();
                da.Fill(ds, "ds");
                return ds;
            }
        }

        /// <summary>
        /// 批量写入 the rows of dt into the table TableName, column by column name
        /// </summary>
        public static void SqlBulkCopy(DataTable dt, string TableName)
        {
            using (SqlBulkCopy bulkCopy = new SqlBulkCopy(connectionString))
            {
                bulkCopy.DestinationTableName = TableName;
                foreach (DataColumn column in dt.Columns)
                {
                    bulkCopy.ColumnMappings.Add(column.ColumnName, column.ColumnName);
                }
                bulkCopy.WriteToServer(dt);
            }
        }

        private static SqlCommand PrepareCommand(SqlConnection conn, string cmdText, SqlParameter[] cmdParms)
        {
            conn.Open();
            SqlCommand cmd = new SqlCommand(cmdText, conn);
            if (cmdParms != null)
            {
                foreach (SqlParameter parm in cmdParms)
                {
                    // the same parameter arrays are passed to several commands in turn
                    cmd.Parameters.Add(((ICloneable)parm).Clone());
                }
            }
            return cmd;
        }
    }
}
