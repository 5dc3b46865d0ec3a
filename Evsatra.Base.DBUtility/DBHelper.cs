/*
 * Runs all of the program's SQL through connections made by DBFactory and turns the results into
 * row counts, scalars, tables or mapped objects. The writing methods share one follow-up step.
 * Once a write has succeeded (in the transactional methods, after the commit), SyncAppData decides
 * from the SQL text whether to mirror it; if so, ExecuteSyncSql stores a sync row and passes it to
 * DataSyncHelper. A failing sync step never undoes the write it follows. List and model readers go
 * through ExecuteReader, whose connection closes with the reader, and they map columns onto
 * properties of the same name through HackType.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.Common;
using System.Collections.ObjectModel;
using System.Reflection;
using Evsatra.Base.Utility;

namespace Evsatra.Base.DBUtility
{
    /// <summary>
    /// Static helpers. Unless a connection or transaction is passed in, each call opens and
    /// disposes its own connection. Many failures are logged and come back as false, null or a
    /// message rather than an exception.
    /// </summary>
    public class DBHelper
    {
         //检测数据库是否连接成功
        public static bool IsConnection()
        {
            bool result = false;
            using (DbConnection conn = DBFactory.CreateConnection())
            {
                try
                {
                    // Success means only that Open returned. The connection is disposed at once,
                    // so nothing stays open.
                    conn.Open();
                    result = true;
                }
                catch (Exception ex) {
                    ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex);
                }
            }
            return result;
        }

        /// <summary>
        /// 执行同步数据的sql
        /// </summary>
        /// <param name="member"></param>
        /// <returns></returns>
        private static int ExecuteSyncSql(SyncMember member)
        {
            // Holds the id of the stored sync row, and stays 0 when none was stored.
            int result = 0;
            try
            {
                // Runs on its own connection, opened here, and not inside any transaction of the
                // write being mirrored.
                using (DbConnection conn = DBFactory.CreateConnection())
                {
                    using (DbCommand cmd = DBFactory.CreateCommand(conn,member.sql, CommandType.Text, member.paras))
                    {
                        conn.Open();

                        //添加本行Id值
                        Int32 id_tmp = 0;

                        // The statement's scalar result is taken as the new row id. Null or
                        // non-numeric text leaves 0, and the record is then not passed on.
                        Int32.TryParse(cmd.ExecuteScalar()?.ToString(), out id_tmp);
                        result = id_tmp;
                        if (id_tmp > 0)
                        {
                            // The model gets the id and this installation's RegCode before
                            // DataSyncHelper.Add receives it.
                            member.model.Id = id_tmp;
                            member.model.RegCode = SyncAppData.RegCode;
                            DataSyncHelper.Add(member.model);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex);
                // Returns the id read so far, or 0 if the failure came before it.
                return result;
            }
            return result;
        }

        #region 执行非查询sql
        /// <summary>
        /// 执行非查询sql
        /// </summary>
        /// <param name="cmdText"></param>
        /// <param name="cmdType"></param>
        /// <param name="paras"></param>
        /// <returns></returns>
        public static int ExecuteNonQuery(string cmdText, CommandType cmdType = CommandType.Text, DbParameter[] paras = null, DbTransaction tran = null)
        {
            // With a transaction, the call moves to the connection overload. That overload uses
            // the transaction's connection and leaves opening, commit and closing to the caller.
            if (tran != null)
                return ExecuteNonQuery(tran.Connection, cmdText, cmdType, paras, tran);
            int result;
            using (DbConnection connection = DBFactory.CreateConnection())
            {
                using (DbCommand cmd = DBFactory.CreateCommand(connection, cmdText, cmdType, paras))
                {
                    connection.Open();
                    // A 120-second limit for stand-alone writes. The transactional overload keeps
                    // the provider's default limit.
                    cmd.CommandTimeout = 120;
                    result = cmd.ExecuteNonQuery();
                    //同步到另外一个电脑上,所有更新数据库的操作都记录
                    if (SyncAppData.IsExistHaveNoQuerySql(cmdText))
                    {
                        try
                        {
                            // Runs only after ExecuteNonQuery returned, so a write that threw is
                            // never mirrored. A sync error is logged and does not change the row
                            // count returned.
                            ExecuteSyncSql(SyncAppData.GetJsonByExecSql(MethodBase.GetCurrentMethod().Name, cmdText, cmdType, paras));
                        }
                        catch (Exception ex)
                        {
                            ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex);
                        }
                    }
                }
            }
            return result;
        }
        /// <summary>
        /// 执行带事务的sql(ado.net)
        /// </summary>
        /// <param name="connection"></param>
        /// <param name="cmdText"></param>
        /// <param name="cmdType"></param>
        /// <param name="paras"></param>
        /// <param name="tran"></param>
        /// <returns></returns>
        public static int ExecuteNonQuery(DbConnection connection, string cmdText, CommandType cmdType, DbParameter[] paras, DbTransaction tran)
        {
            int result;
            using (DbCommand cmd = DBFactory.CreateCommand(connection, cmdText, cmdType, paras, tran))
            {
                // The connection must already be open, as it is when it belongs to a transaction.
                result = cmd.ExecuteNonQuery();
                //同步到另外一个电脑上,所有更新数据库的操作都记录
                if (SyncAppData.IsExistHaveNoQuerySql(cmdText))
                {
                    try
                    {
                        // The transaction is handed to GetJsonByExecSql together with the
                        // statement and its parameters.
                        ExecuteSyncSql(SyncAppData.GetJsonByExecSql(MethodBase.GetCurrentMethod().Name, cmdText, cmdType, paras, tran));
                    }
                    catch (Exception ex)
                    {
                        ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex);
                    }
                }
            }
            return result;
        }//执行带事务的sql(ado.net)

        /// <summary>
        /// 执行带事务的sql(ado.net),带参数查询
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public static bool ExecuteNonQueryTran(List<object[]> list)
        {
            bool result = false;
            using (DbConnection connection = DBFactory.CreateConnection())
            {
                connection.Open();
                using (DbTransaction transaction = connection.BeginTransaction())
                {
                    try
                    {
                        foreach (object[] sqlPara in list)
                        {
                            // Each entry must be {sql, CommandType, DbParameter[]}. An entry of
                            // another shape throws a cast error, which rolls back everything run
                            // so far.
                            DbCommand cmd = DBFactory.CreateCommand(connection, sqlPara[0].ToString(), (CommandType)sqlPara[1], (DbParameter[])sqlPara[2]);
                            cmd.Transaction = transaction;
                            cmd.ExecuteNonQuery();
                        }
                        // Every statement has succeeded; only now is the batch offered for
                        // mirroring.
                        transaction.Commit();
                        //同步到另外一个电脑上,所有更新数据库的操作都记录
                        if (SyncAppData.IsExistHaveNoQuerySql(list))
                        {
                            try
                            {
                                
                                // Any exception from the sync step is discarded here without a log
                                // entry, and the method still returns true.
                                ExecuteSyncSql(SyncAppData.GetJsonByExecSql(MethodBase.GetCurrentMethod().Name, list));;
                            }
                            catch
                            {
                            }
                        }
                        result = true;
                    }
                    catch (Exception ex)
                    {
                        // Rolls back every statement in the list, so the batch is all or nothing.
                        // The error is logged and false is returned.
                        transaction.Rollback();
                        ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex); 
                    }
                }

            }
            return result;
        }
        /// <summary>
        /// 执行带事务的sql(ado.net)，一般SqlList中存储sql执行过程
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public static bool ExecuteNonQueryTran(List<string> list)
        {
            bool result = false;
            using (DbConnection connection = DBFactory.CreateConnection())
            {
                connection.Open();
                string errSql="";
                using (DbTransaction transaction = connection.BeginTransaction())
                {
                    try
                    {
                        foreach (string sql in list)
                        {
                            // errSql tracks the statement being run, so the log can name the one
                            // that failed.
                            errSql = sql;
                            // Text commands without parameters, each bound to the shared
                            // transaction.
                            DbCommand cmd = DBFactory.CreateCommand(connection, sql, CommandType.Text, null, transaction);
                            cmd.ExecuteNonQuery();
                        }
                        transaction.Commit();
                        //同步到另外一个电脑上,所有更新数据库的操作都记录
                        if (SyncAppData.IsExistHaveNoQuerySql(list))
                        {
                            try
                            {
                                ExecuteSyncSql(SyncAppData.GetJsonByExecSql(MethodBase.GetCurrentMethod().Name, list));
                            }
                            catch (Exception ex)
                            {
                                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex);
                            }
                        }
                        result = true;
                    }
                    catch (Exception ex)
                    {
                        transaction.Rollback();
                        // Because errSql was set before each statement ran, the log shows the
                        // statement that threw.
                        ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "错误sql:" + errSql, ex);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// 执行带事务的sql(ado.net)
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public static bool ExecuteNonQueryTran(List<SqlPara> list, Action<int> action = null)
        {
            bool result = false;
            using (DbConnection connection = DBFactory.CreateConnection())
            {
                connection.Open();
                string errSql = "";
                using (DbTransaction transaction = connection.BeginTransaction())
                {
                    try
                    {

                        int count = 0;
                        foreach (SqlPara sqlPara in list)
                        {
                            errSql =sqlPara.sql; 
                            DbCommand cmd = DBFactory.CreateCommand(connection, sqlPara.sql, CommandType.Text, sqlPara.paras, transaction);
                            cmd.ExecuteNonQuery();
                            // action gets the running count, from 1 for the first statement up to
                            // list.Count, before the commit. A later failure still rolls back rows
                            // already reported.
                            action?.Invoke(++count);
                        }
                        // Commit happens only after the whole list ran. Mirroring and the true
                        // result follow it.
                        transaction.Commit();
                        //同步到另外一个电脑上,所有更新数据库的操作都记录
                        if (SyncAppData.IsExistHaveNoQuerySql(list))
                        {
                            try 
                            {
                                ExecuteSyncSql(SyncAppData.GetJsonByExecSql(MethodBase.GetCurrentMethod().Name, list));
                            }
                            catch (Exception ex)
                            {
                                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex);
                            }
                        }
                        result = true;
                    }
                    catch (Exception ex)
                    {
                        transaction.Rollback();
                        ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "错误sql:" + errSql, ex);
                    }
                }
            }
            return result;
        }//执行带事务的sql(ado.net)

        /// <summary>
        /// The checkout's writes (sale main, lines, payments) in one transaction that is committed only
        /// when every sold batch (packages, GoodType 7, aside) still has the stock sold. Returns an empty
        /// string on success, else the failure message or the exception text. A null saleList skips the
        /// stock check.
        /// </summary>
        public static string ExecuteNonQueryTranSaleList(List<SqlPara> list, List<Evsatra.Frm.AppSale.BaseClass.SaleBatchNo> saleList = null)
        {
            string result = string.Empty;
            using (DbConnection connection = DBFactory.CreateConnection())
            {
                connection.Open();
                string errSql = "";
                using (DbTransaction transaction = connection.BeginTransaction())
                {
                    try
                    {
                        foreach (SqlPara sqlPara in list)
                        {
                            errSql = sqlPara.sql;
                            DbCommand cmd = DBFactory.CreateCommand(connection, sqlPara.sql, CommandType.Text, sqlPara.paras, transaction);
                            cmd.ExecuteNonQuery();
                        }

                        //检测批次库存是否够用
                        foreach (var batch in saleList ?? new List<Evsatra.Frm.AppSale.BaseClass.SaleBatchNo>())
                        {
                            // batch.info may be null; such lines are checked like ordinary goods.
                            if (batch.info != null && batch.info.GoodType == 7)
                                continue; //如果是套餐，不检测
                            // Sums the stock over all rows of the good and batch pair, so the
                            // query returns one row per pair.
                            string checkSql = " select sum(StkQty) as StkQty,sum(RetailsStkQty) as RetailsStkQty,goodcode,BatchNo from jxc_good_batch where goodcode=@GoodCode and BatchNo=@BatchNo GROUP BY goodcode,BatchNo";
                            DbParameter[] checkParas = new DbParameter[]
                            {
                                DBFactory.CreateParameter("@GoodCode", DbType.String, batch.GoodCode),
                                DBFactory.CreateParameter("@BatchNo", DbType.String, batch.BatchNo)
                            };
                            // With no matching row, model is null and the stock counts as 0 in the
                            // test below.
                            Evsatra.Busi.Entity.JXC_Good_Batch model = ReaderToModel<Evsatra.Busi.Entity.JXC_Good_Batch>(checkSql, CommandType.Text, checkParas);
                            // && binds tighter than ||, so a non-retail line compares StkQty with
                            // SaleNum and a retail line compares RetailsStkQty. Example: SaleNum 3
                            // against StkQty 2 fails, while SaleNum 2 passes.
                            if (!batch.IsCanRetail && (model?.StkQty ?? 0) < batch.SaleNum
                                || batch.IsCanRetail && (model?.RetailsStkQty ?? 0) < batch.SaleNum)
                            {
                                result = "结算失败：商品 " + batch.GoodName + "-" + batch.BatchNo + " 批次库存不足!";
                                // The first short batch undoes the whole sale, and the method
                                // returns before Commit.
                                transaction.Rollback();
                                return result;
                            }
                        }
                        transaction.Commit();

                        //同步到另外一个电脑上,所有更新数据库的操作都记录
                        if (SyncAppData.IsExistHaveNoQuerySql(list))
                        {
                            try
                            {
                                // The sync entry is labelled ExecuteNonQueryTran, the same name
                                // the SqlPara batch overload records.
                                ExecuteSyncSql(SyncAppData.GetJsonByExecSql("ExecuteNonQueryTran", list));
                            }
                            catch (Exception ex)
                            {
                                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        transaction.Rollback();
                        // After the rollback, the exception text becomes the returned message.
                        result = ex.Message;
                        ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "错误sql:" + errSql, ex);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Runs the same SQL once per parameter set, all in one transaction. No sync record is
        /// written. An empty list returns true.
        /// </summary>
        public static bool ExecuteNonQueryTran(string sql, List<DbParameter[]> list, string DbName=null)
        {
            bool result = false;
            using (DbConnection connection = DBFactory.CreateConnection())
            {
                connection.Open();

                using (DbTransaction transaction = connection.BeginTransaction())
                {
                    try
                    {
                        // Each array binds one run of the same sql. A failure on any run rolls
                        // back all earlier runs.
                        foreach (DbParameter[] sqlPara in list)
                        {
                            DbCommand cmd = DBFactory.CreateCommand(connection, sql, CommandType.Text, sqlPara, transaction);
                            cmd.ExecuteNonQuery();
                        }
                        transaction.Commit();
                        result = true;
                    }
                    catch (Exception ex)
                    {
                        transaction.Rollback();
                        ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex); 
                    }
                }

            }
            return result;
        }//执行带事务的sql(ado.net)


        /// <summary>
        /// 执行带事务的sql(ado.net)
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public static bool ExecuteNonQueryTran(List<string> list,int TimeOut,bool isCommandInfinite , string dbName =null)
        {
            bool result = false;
            using (DbConnection connection = DBFactory.CreateConnection())
            {
                connection.Open();
                string errSql = "";
                using (DbTransaction transaction = connection.BeginTransaction())
                {
                    try
                    {
                        foreach (string sql in list)
                        {
                            errSql = sql;
                            DbCommand cmd = DBFactory.CreateCommand(connection, sql, CommandType.Text, null, transaction);
                            // isCommandInfinite overrides TimeOut; 0 removes the time limit for
                            // each statement.
                            if (isCommandInfinite)
                            {
                                cmd.CommandTimeout = 0; //表示永不超时
                            }
                            else
                            {
                                cmd.CommandTimeout = TimeOut;
                            }
                            
                            cmd.ExecuteNonQuery();
                        }
                        // This overload writes no sync record after committing.
                        transaction.Commit();
                        result = true;
                    }
                    catch (Exception ex)
                    {
                        transaction.Rollback();
                        ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex);

                    }
                }
            }
            return result;
        }

        /// <summary>
        /// 执行带事务的sql(ado.net)，一条sql
        /// </summary>
        public static bool ExecuteNonQueryTran(string sql)
        {
            // Wraps the statement in a one-item list, so it gets the List<string> overload's
            // transaction, sync step and failing-SQL log.
            return ExecuteNonQueryTran(new List<string> { sql });
        }

        /// <summary>
        /// 执行带事务的sql(ado.net)，每条sql带各自的参数(sqlList[i] 用 paramList[i])；action 收到已执行的条数
        /// </summary>
        public static bool ExecuteNonQueryTran(List<string> sqlList, List<DbParameter[]> paramList, string dbName = null, Action<int> action = null)
        {
            List<SqlPara> list = new List<SqlPara>();
            // Pairs by index, and sqlList sets the count. A shorter paramList throws
            // ArgumentOutOfRangeException before any connection opens, and extra arrays are
            // ignored.
            for (int i = 0; i < sqlList.Count; i++)
                list.Add(new SqlPara { sql = sqlList[i], paras = paramList[i] });
            return ExecuteNonQueryTran(list, action);
        }

        /// <summary>
        /// 执行带事务的sql(ado.net)，指定超时时间
        /// </summary>
        /// <param name="list"></param>
        /// <param name="TimeOut"></param>
        /// <returns></returns>
        public static bool ExecuteNonQueryTran(List<string> list, int TimeOut)
        {
            bool result = false;
            using (DbConnection connection = DBFactory.CreateConnection())
            {
                connection.Open();
                string errSql = "";
                using (DbTransaction transaction = connection.BeginTransaction())
                {
                    try
                    {
                        foreach (string sql in list)
                        {
                            errSql = sql;
                            DbCommand cmd = DBFactory.CreateCommand(connection, sql, CommandType.Text, null, transaction);
                            // TimeOut is in seconds and applies to each statement separately, not
                            // to the whole batch.
                            cmd.CommandTimeout = TimeOut;
                            cmd.ExecuteNonQuery();
                        }
                        transaction.Commit();
                        //同步到另外一个电脑上,所有更新数据库的操作都记录
                        if (SyncAppData.IsExistHaveNoQuerySql(list))
                        {
                            try
                            {
                                // TimeOut is handed to GetJsonByExecSql together with the list.
                                ExecuteSyncSql(SyncAppData.GetJsonByExecSql(MethodBase.GetCurrentMethod().Name, list, TimeOut));
                            }
                            catch (Exception ex)
                            {
                                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex);
                            }
                        }
                        result = true;
                    }
                    catch (Exception ex)
                    {
                        transaction.Rollback();
                        ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "错误sql:" + errSql, ex);
                    }
                }
            }
            return result;
        }
        
        #endregion

        #region 执行查询语句

        /// <summary>
        /// 执行标量查询sql
        /// </summary>
        /// <param name="cmdText"></param>
        /// <param name="cmdType"></param>
        /// <param name="paras"></param>
        /// <returns></returns>
        public static object ExecuteScalar(string cmdText, CommandType cmdType = CommandType.Text, DbParameter[] paras = null, DbTransaction tran = null)
        {
            // Inside a transaction, the caller's connection is used. The timeout is not changed,
            // {} is not handled and there is no sync step.
            if (tran != null)
            {
                using (DbCommand tranCmd = DBFactory.CreateCommand(tran.Connection, cmdText, cmdType, paras, tran))
                    return tranCmd.ExecuteScalar();
            }
            object result;
            using (DbConnection connection = DBFactory.CreateConnection())
            {
                using (DbCommand cmd = DBFactory.CreateCommand(connection, cmdText, cmdType, paras))
                {
                    // A 60-second limit for stand-alone scalar queries.
                    cmd.CommandTimeout = 60;
                    connection.Open();
                    object obj = cmd.ExecuteScalar();
                    result = obj;
                    // A value whose text is exactly {} is returned as null.
                    if (obj?.ToString() == "{}")
                        result = null;
                    //同步到另外一个电脑上,所有更新数据库的操作都记录
                    if (SyncAppData.IsExistHaveNoQuerySql(cmdText))
                    {
                        try
                        {
                            // Scalar calls also run stored procedures and other statements, so the
                            // same sync test as for writes applies. Its failure is only logged.
                            ExecuteSyncSql(SyncAppData.GetJsonByExecSql(MethodBase.GetCurrentMethod().Name, cmdText, cmdType, paras));
                        }catch (Exception ex)
                        {
                            ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex);
                        }
                    }
                }
            }
            return result;
           }

        /// <summary>
        /// 执行查询语句 包含了参数
        /// </summary>
        /// <param name="cmdText"></param>
        /// <param name="cmdType"></param>
        /// <param name="paras"></param>
        /// <param name="tran"></param>
        /// <returns></returns>
        public static DbDataReader ExecuteReader(string cmdText, CommandType cmdType, DbParameter[] paras,DbTransaction tran=null)
        {
            // Inside a transaction, the reader uses the transaction's connection, which must
            // already be open. Otherwise a new connection is made here.
            DbConnection connection = tran != null ? tran.Connection : DBFactory.CreateConnection();
            DbCommand cmd = DBFactory.CreateCommand(connection, cmdText, cmdType, paras);
            if (tran != null)
                cmd.Transaction = tran;
            // 3000 seconds, the longest limit in this class.
            cmd.CommandTimeout = 3000;
            // The caller's connection is left open when this reader closes.
            if (tran != null)
                return cmd.ExecuteReader();
            connection.Open();           
            // CloseConnection ties the new connection to the reader. Disposing the reader closes
            // it, so every caller has to dispose the reader.
            return cmd.ExecuteReader(CommandBehavior.CloseConnection);
        }

        /// <summary>
        /// 获取dataTable表数据
        /// </summary>
        /// <param name="cmdText"></param>
        /// <param name="cmdType"></param>
        /// <param name="paras"></param>
        /// <returns></returns>
        public static DataTable GetDataTable(string cmdText, CommandType cmdType = CommandType.Text, DbParameter[] paras = null)
        {
            // Stays null when anything fails before the assignment below. The error is logged, not
            // thrown.
            DataTable dt = null;
            try
            {
                using (DbConnection connection = DBFactory.CreateConnection())
                {
                    using (DbCommand cmd = DBFactory.CreateCommand(connection, cmdText, cmdType, paras))
                    {
                        using (DbDataAdapter adapter = DBFactory.CreateDataAdapter(cmd))
                        {
                            DataSet ds = new DataSet();
                            connection.Open();
                            adapter.Fill(ds);
                            // Only the first result set is kept, and a statement that returns none
                            // throws here. dt is set before the batch-column replacement runs, so
                            // a failure there still returns the filled table.
                            dt = ds.Tables[0];
                        }
                    }
                }
                //新增加了一个对于新老批次列的值处理
                FieldValueHelper.ReplaceDataColBatchNo(dt);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, cmdText, ex);
            }
            return dt;
        }

        /// <summary>
        /// 获取dataSet数据
        /// </summary>
        /// <param name="cmdText"></param>
        /// <param name="cmdType"></param>
        /// <param name="paras"></param>
        /// <returns></returns>
        public static DataSet GetDataSet(string cmdText, CommandType cmdType = CommandType.Text, DbParameter[] paras = null)
        {
            DataSet ds = null;
            try
            {
                using (DbConnection connection = DBFactory.CreateConnection())
                {
                    using (DbCommand cmd = DBFactory.CreateCommand(connection, cmdText, cmdType, paras))
                    {
                        // A 60-second limit here, while GetDataTable keeps the provider's default.
                        cmd.CommandTimeout = 60;
                        using (DbDataAdapter adapter = DBFactory.CreateDataAdapter(cmd))
                        {
                            // ds exists before Open, so a failure from here on returns an empty or
                            // partly filled set rather than null.
                            ds = new DataSet();
                            connection.Open();
                            adapter.Fill(ds);
                        }
                    }
                }
                //将dataSet表中的新批次转为老批次
                //特别注意以下代码不支持交叉表的跳数据格式
                FieldValueHelper.ReplaceDataColBatchNo(ds);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex);
            }

            // null only when making the command or the adapter failed.
            return ds;
        }

        /// <summary>
        /// The caller owns the connection. Fill opens and closes it if it was closed, and leaves it
        /// open if it was already open.
        /// </summary>
        public static DataSet GetDataSet(DbConnection connection, string cmdText, CommandType cmdType, DbParameter[] paras)
        {
            DataSet ds = null;
            try
            {
                using (DbCommand cmd = DBFactory.CreateCommand(connection, cmdText, cmdType, paras))
                {
                    using (DbDataAdapter adapter = DBFactory.CreateDataAdapter(cmd))
                    {
                        // The connection is not disposed here; it stays with the caller.
                        ds = new DataSet();
                        adapter.Fill(ds);
                    }
                }
                //将dataSet表中的新批次转为老批次
                //特别注意以下代码不支持交叉表的跳数据格式
                FieldValueHelper.ReplaceDataColBatchNo(ds);   
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex);
            }
            // As in the other overload, a failure after the DataSet was created returns that set
            // rather than null.
            return ds;
        }
        //Reader转换为List<T>
        public static List<T> ReaderToList<T>(string cmdText, CommandType cmdType = CommandType.Text, DbParameter[] paras = null, DbTransaction tran = null)
        {
            // Called outside the try, so a failure to open or execute reaches the caller as an
            // exception instead of a null result.
            DbDataReader reader = ExecuteReader(cmdText, cmdType, paras, tran);
            List<T> list = null;
            try
            {
                using (reader)
                {
                    List<string> columns = new List<string>(reader.FieldCount);
                    for (int i = 0; i < reader.FieldCount; i++)
                    {
                        // Column names are lower-cased once, so each property can be matched to a
                        // column whatever the case.
                        columns.Add(reader.GetName(i).ToLower());
                    }

                    List<T> items = new List<T>();
                    while (reader.Read())
                    {
                        T item = Activator.CreateInstance<T>();
                        // Public instance properties of the runtime type. Those without a matching
                        // column keep the values the constructor gave them.
                        PropertyInfo[] propertys = item.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty);
                        foreach (PropertyInfo property in propertys)
                        {
                            if (columns.Contains(property.Name.ToLower()))
                            {
                                // A matched value is converted by HackType to the property type
                                // before it is set.
                                if (!IsNullOrDBNull(reader[property.Name]))
                                    property.SetValue(item, HackType(reader[property.Name], property.PropertyType), null);
                            }
                        }
                        items.Add(item);
                    }
                    list = items;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, cmdText, ex);
            }
            // An empty list when no rows came back, and null when reading or mapping failed.
            return list;
        }
        /// <summary>
        /// Same mapping as the ObservableCollection overload, as a List and with text commands
        /// only.
        /// </summary>
        public static List<T> ReaderToList<T>(string cmdText, DbParameter[] paras)
        {
            // Opens the reader outside the try, like the first overload, so errors from
            // ExecuteReader are thrown rather than logged.
            DbDataReader reader = ExecuteReader(cmdText, CommandType.Text, paras);
            List<T> list = null;
            try
            {
                using (reader)
                {
                    List<string> columns = new List<string>(reader.FieldCount);
                    for (int i = 0; i < reader.FieldCount; i++)
                    {
                        columns.Add(reader.GetName(i).ToLower());
                    }
                    List<T> items = new List<T>();
                    while (reader.Read())
                    {
                        T item = Activator.CreateInstance<T>();
                        PropertyInfo[] propertys = item.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty);
                        foreach (PropertyInfo property in propertys)
                        {
                            if (columns.Contains(property.Name.ToLower()))
                            {
                                if (!IsNullOrDBNull(reader[property.Name]))
                                    property.SetValue(item, HackType(reader[property.Name], property.PropertyType), null);
                            }
                        }
                        items.Add(item);
                    }
                    list = items;
                }
            }
            catch (Exception ex)
            {
                // Unlike the first overload, the log leaves out the command text.
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex);
            }
            return list;
        }

        /// <summary>
        /// The reader stops at the end of the first table because NextResult is never called, so
        /// only the first table is mapped.
        /// </summary>
        public static List<T> ReaderToList<T>(DataSet ds)
        {
            // Reads the DataSet in memory, so no connection or timeout is involved.
            DbDataReader reader = ds.CreateDataReader();
            List<T> list = null;
            try
            {
                using (reader)
                {
                    List<string> columns = new List<string>(reader.FieldCount);
                    for (int i = 0; i < reader.FieldCount; i++)
                    {
                        columns.Add(reader.GetName(i).ToLower());
                    }
                    List<T> items = new List<T>();
                    while (reader.Read())
                    {
                        T item = Activator.CreateInstance<T>();
                        PropertyInfo[] propertys = item.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty);
                        foreach (PropertyInfo property in propertys)
                        {
                            if (columns.Contains(property.Name.ToLower()))
                            {
                                if (!IsNullOrDBNull(reader[property.Name]))
                                    property.SetValue(item, HackType(reader[property.Name], property.PropertyType), null);
                            }
                        }
                        items.Add(item);
                    }
                    list = items;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex);
            }
            return list;
        }

        /// <summary>
        /// Reader转为Model
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="cmdText"></param>
        /// <param name="cmdType"></param>
        /// <param name="paras"></param>
        /// <returns></returns>
        public static T ReaderToModel<T>(string cmdText, CommandType cmdType = CommandType.Text, DbParameter[] paras = null, DbTransaction tran = null)
        {
            // Outside the try, as in ReaderToList, so open or execute failures are thrown to the
            // caller.
            DbDataReader reader = ExecuteReader(cmdText, cmdType, paras,tran);
            try
            {
                using (reader)
                {
                    // Only the first row is mapped. Further rows are ignored, and the reader and
                    // its connection close as the using ends.
                    if (reader.Read())
                    {
                        //查出来的列
                        List<string> columns = new List<string>(reader.FieldCount);
                        for (int i = 0; i < reader.FieldCount; i++)
                        {
                            columns.Add(reader.GetName(i).ToLower());
                        }

                        T item = Activator.CreateInstance<T>();
                        //model Class类型
                        PropertyInfo[] propertys = item.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty);
                        foreach (PropertyInfo property in propertys)
                        {
                            if (columns.Contains(property.Name.ToLower()))
                            {
                                if (!IsNullOrDBNull(reader[property.Name]))
                                    property.SetValue(item, HackType(reader[property.Name], property.PropertyType), null);
                            }
                        }
                        return item;
                    }
                    
                }
                // No rows gives default(T), which is null for class types.
                return default(T);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex);
                // A mapping failure is logged and also gives default(T), the same result as no
                // rows.
                return default(T);
            }
        }
        /// <summary>
        /// Nullable&lt;T&gt; targets convert to their underlying type. A conversion failure is
        /// logged and returns null.
        /// </summary>
        private static object HackType(object value, Type type)
        {
            object result = null;

            try
            {
                // For a Nullable target, a null value stays null; otherwise conversion goes on
                // with the underlying type, so int? converts to Int32.
                if (type.IsGenericType && type.GetGenericTypeDefinition().Equals(typeof(Nullable<>)))
                {
                    if (value == null)
                    {
                        result = null;
                        return result;
                    }
                    else
                    {

                        System.ComponentModel.NullableConverter newNullableConverter = new System.ComponentModel.NullableConverter(type);
                        type = newNullableConverter.UnderlyingType;
                    }
                }
                //注意类型有分大小写的Bool和bool
                if (type.FullName.TrimEnd().ToLower() == "system.bool" || type.FullName.TrimEnd().ToLower() == "system.boolean")
                {
                    try
                    {
                        // A bool conversion may fail, for example on byte[]. The catch then reads
                        // the bytes as ASCII text, and only "1" or "49" count as true.
                        result = Convert.ChangeType(value, type);
                    }
                    catch
                    {
                        string str = value?.ToString() ?? "0";

                        byte[] b = value as byte[];

                        if (b != null)
                            str = System.Text.ASCIIEncoding.ASCII.GetString(b);

                        // Example: the bytes {0x31} read as the text 1 and give true, while a
                        // value such as yes gives false.
                        result = str == "1" || str == "49";
                    }
                }
                else
                    result = Convert.ChangeType(value, type);

                // Other types go straight through Convert.ChangeType, so a long 5 read for an int
                // property becomes 5.
                return result;
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex);
            }
            // Reached only after a conversion failure was logged, with result still null.
            return result;
        }

        /// <summary>
        /// Empty text counts as missing, so an empty string column leaves the property at its
        /// default.
        /// </summary>
        private static bool IsNullOrDBNull(object obj)
        {
            // Whitespace-only text is not empty, so it goes on to conversion.
            return (obj is DBNull || string.IsNullOrEmpty(obj.ToString())) ? true : false;

        }
        #endregion
    }
}
