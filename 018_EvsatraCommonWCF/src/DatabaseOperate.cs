/*
 * Runs SQL Server commands for the service. Each call opens its own SqlConnection from the stored
 * connection string, builds a SqlCommand from the given text, command type and parameters, and
 * disposes everything before it returns. GetRDT fills a DataTable, Execute returns the
 * affected-row count, and ExecuteRS returns the first column of the first row as text. The class
 * inherits Set from SqlParameters, so callers build parameters on the same instance they execute
 * with. A failure is rethrown as a plain Exception whose message is a fixed prefix followed by the
 * original message.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace Evsatra.Common.WCF
{
    public class DatabaseOperate : SqlParameters
    {
        /// <summary>
        /// Stays empty until the constructor or CnnStr sets it. Every method opens a fresh
        /// connection from it, so a change takes effect on the next call.
        /// </summary>
        private string cnnStr = "";
        public DatabaseOperate() { }

        public DatabaseOperate(string cnnStr)
        {
            this.cnnStr = cnnStr;
        }

        public string CnnStr { set { cnnStr = value; } }

        public DataTable GetRDT(string dataStr, CommandType type = CommandType.StoredProcedure, params SqlParameter[] param)
        {
            using (SqlConnection cnn = new SqlConnection(cnnStr))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cnn;
                    cmd.CommandText = dataStr;
                    cmd.CommandType = type;
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddRange(param);
                    // Fill opens and closes the connection by itself, which is why this method
                    // never calls Open.
                    using (SqlDataAdapter adpter = new SqlDataAdapter(cmd))
                    {
                        try
                        {
                            DataTable dt = new DataTable();
                            // A DataTable cannot be serialized without a TableName, and SQLGet
                            // sends this table over WCF. A new GUID gives every result a
                            // non-empty, distinct name.
                            dt.TableName = Guid.NewGuid().ToString();
                            adpter.Fill(dt);
                            return dt;
                        }
                        catch (Exception ex)
                        {
                            throw new Exception("检索数据时错误:" + ex.Message);
                        }
                    }
                }
            }
        }

        public int Execute(string dataStr, CommandType commandType = CommandType.StoredProcedure, params SqlParameter[] param)
        {
            using (SqlConnection cnn = new SqlConnection(cnnStr))
            {
                cnn.Open();
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cnn;
                    cmd.CommandText = dataStr;
                    cmd.CommandType = commandType;
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddRange(param);
                    try
                    {
                        // Returns the number of rows affected. UsersAdd treats any value above
                        // zero as success.
                        return cmd.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        throw new Exception("操作数据时错误:" + ex.Message);
                    }
                }
            }
        }

        public string ExecuteRS(string dataStr, CommandType commandType = CommandType.StoredProcedure, params SqlParameter[] param)
        {
            using (SqlConnection cnn = new SqlConnection(cnnStr))
            {
                cnn.Open();
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cnn;
                    cmd.CommandText = dataStr;
                    cmd.CommandType = commandType;
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddRange(param);
                    try
                    {
                        var result = cmd.ExecuteScalar();
                        // ExecuteScalar yields null when the query returns no rows, and that maps
                        // to an empty string here. A database NULL arrives as DBNull, whose
                        // ToString is also empty.
                        return result == null ? string.Empty : result.ToString();
                    }
                    catch (Exception ex)
                    {
                        throw new Exception("操作数据时错误:" + ex.Message);
                    }
                }
            }
        }


    }
}
