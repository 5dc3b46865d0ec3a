/*
 * Runs a SQL statement without blocking the caller. AsyncExecuteNonQuery opens a SqlConnection,
 * starts BeginExecuteNonQuery and passes the SqlCommand as the async state.
 * CallbackAsyncExecuteNonQuery, used as the callback or called from it, takes that command back,
 * ends the operation and closes the connection. The connection stays open between the two calls,
 * so each started statement must reach the callback before it is released.
 */
using System;
using System.Text;

namespace EvsaTra.BDM
{
    class  async_sql
    {
   

        #region 异步执行SQL  
        /// <summary>  
        /// 异步执行SQL  
        /// </summary>  
        /// <param name="strSQL"> 要执行的SQL语句</param>  
        /// <param name="callBack"> 回调函数</param>  
        public static void AsyncExecuteNonQuery(string strSQL, AsyncCallback callBack)
        {
             // Declared before the try so the catch can close a connection that was created before
             // a later step failed.
             System.Data.SqlClient.SqlConnection conn = null;
            try
            {
                //创建DataSet  
         
                        System.Data.DataSet ds = new System.Data.DataSet();
                //创建连接对象  
                conn =new  System.Data.SqlClient.SqlConnection();
                                    // The connection string comes from entry 0 of StringLookup.
                                    conn.ConnectionString = StringLookup.GetString(0);

                //创建命令对象并设置相关属性  
                System.Data.SqlClient.SqlCommand mycommand = conn.CreateCommand();
                      // CommandTimeout is in seconds, so 100000 allows about 27.8 hours.
                      mycommand.CommandTimeout = 100000;
                //设置命令类型  
                mycommand.CommandType = System.Data.CommandType.Text;
                //设置要执行的SQL语句  
                mycommand.CommandText = strSQL;

                //打开连接  
                conn.Open();

                //异步执行SQL语句  
                mycommand.BeginExecuteNonQuery(callBack, mycommand);
            }
            catch (Exception ex)
			{
                // Errors are passed on to the caller and no callback follows.
                if (conn != null)
                    conn.Close();
                // A bare throw keeps the original stack trace after the connection has been
                // closed.
                throw;
            }
        }
        #endregion

        #region 异步回调执行SQL方法  
        /// <summary>  
        /// 异步回调执行SQL方法  
        /// </summary>  
        /// <param name="callBack"></param>  
        public static void CallbackAsyncExecuteNonQuery(IAsyncResult callBack)
        {
             System.Data.SqlClient.SqlCommand result=null;
            try
            {
                // The state must be the SqlCommand that AsyncExecuteNonQuery passed in; any other
                // object makes this cast throw.
                result = (System.Data.SqlClient.SqlCommand)callBack.AsyncState;
                if (result == null)
                    return;
                result.EndExecuteNonQuery(callBack);
            }
            catch (Exception ex)
            {
                
                if (result != null)
                    result.Dispose();
                throw;
            }
            finally
            {
                // Runs after success or failure; the Closed check skips cleanup when no open
                // connection is left.
                if (result != null && result.Connection != null && result.Connection.State != System.Data.ConnectionState.Closed)
                {
                    result.Dispose();
                    result.Connection.Close();
                }
            }
        }


        #endregion
    }
}
