/*
 * Receives database commands over message topics scoped by registration code, stores them in
 * jxc_s_syncdown, and runs them on a background thread. Receipt and execution results are reported
 * back on the same kind of topics. Commands that arrive by message and rows reloaded from the
 * table every three minutes feed one shared queue, which the worker thread drains. Each item is
 * dispatched by MethodName to a DBHelper call whose arguments are rebuilt from the JSON in its
 * Params fields, as described by ParamsType. IsExec and ExecTime in the table hold retry state,
 * and receipts for this client's own uploads update jxc_s_syncupload.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Threading;
using System.Timers;
using Evsatra.Base.DBUtility;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;

namespace Evsatra.Base.DBUtility.SyncDataToServer
{

    /// <summary>
    /// 数据同步客户端
    /// </summary>
    internal class DataSyncClient : IDisposable
    {
        private string _RegCode;
        /// <summary>
        /// 注册码
        /// </summary>
        private string RegCode
        {
            get
            {
                // Read from SyncAppData on every access, so topic names fixed in the constructor
                // keep the value at construction, while receipts and reloads use the current
                // value.
                return SyncAppData.RegCode;
            }
        }

        /// <summary>
        /// Base topic names; the constructor prefixes each with the registration code and a slash,
        /// so with code R1 this becomes R1/DataSync/2.
        /// </summary>
        private readonly string ReceiveDataTopic = "DataSync/2";
        private readonly string SendBackTopic = "DataSync/3";
        private readonly string ExecBackTopic = "DataSync/4";

        /// <summary>
        /// 队列
        /// </summary>
        private Queue downQueue;

        /// <summary>
        /// 执行线程
        /// </summary>
        private readonly Thread execThread;

        /// <summary>
        /// Calls LoadDownCommand every three minutes, so rows still pending, or failed with retries
        /// left, are queued again.
        /// </summary>
        private readonly System.Timers.Timer timer;

        /// <summary>
        /// Loop flag for the worker thread; Dispose clears it to end the loop.
        /// </summary>
        bool isContinueReceive = true;
        readonly System.Text.Encoding Encoding = System.Text.Encoding.UTF8;

        public DataSyncClient()
        {
            ReceiveDataTopic = RegCode + "/" + ReceiveDataTopic;
            SendBackTopic = RegCode + "/" + SendBackTopic;
            ExecBackTopic = RegCode + "/" + ExecBackTopic;

            // The queue must exist before the first load and before the topic handlers are
            // registered, since both of them enqueue into it.
            downQueue = new Queue();

            LoadDownCommand();

            // Each prefixed topic is bound to its handler, which receives the raw message bytes.
            EmqUtility.Instance.AddTopic(ReceiveDataTopic, ReceiveData);
            EmqUtility.Instance.AddTopic(SendBackTopic, ReceiveSendBack);
            EmqUtility.Instance.AddTopic(ExecBackTopic, ReceiveExecBack);

            // The worker is a background thread, so it does not keep the process alive on its own.
            execThread = new Thread(Sync_DataExecuted)
            {
                IsBackground = true
            };
            execThread.Start();

            // Interval is 1000*60*3 = 180000 ms; the first tick comes three minutes after
            // construction, so the load above covers startup.
            this.timer = new System.Timers.Timer()
            {
                Interval = 1000 * 60 * 3,
                Enabled = true
            };
            this.timer.Elapsed += Timer_Elapsed;
        }

        private void Timer_Elapsed(object sender, ElapsedEventArgs e)
        {
            LoadDownCommand();
        }

        /// <summary>
        /// Inserts the received command as a new jxc_s_syncdown row, with each value passed as a
        /// typed parameter, and returns DBHelper's affected row count.
        /// </summary>
        private int AddSyncDataToDB(JxcSSyncUpload model)
        {
            string sql = " insert into jxc_s_syncdown(Id,MethodName,Parmas1,Params2,Params3,Params4,ParamsType) values(?Id,?MethodName,?Parmas1,?Params2,?Params3,?Params4,?ParamsType)";
            DbParameter[] paramsArr = {
                DBFactory.CreateParameter("?MethodName",DbType.String,model.MethodName),
                DBFactory.CreateParameter("?Parmas1",DbType.String,model.Parmas1),
                DBFactory.CreateParameter("?Params2",DbType.String,model.Params2),
                DBFactory.CreateParameter("?Params3",DbType.String,model.Params3),
                DBFactory.CreateParameter("?Params4",DbType.String,model.Params4),
                DBFactory.CreateParameter("?ParamsType",DbType.String,model.ParamsType),
                DBFactory.CreateParameter("?Id",DbType.Int64,model.Id)};
            return DBHelper.ExecuteNonQuery(sql, CommandType.Text, paramsArr);
        }

        /// <summary>
        /// Builds the queue item for a just-received command straight from its upload model, with
        /// IsExec false and ExecTime 0 so it matches an unexecuted row, avoiding a reread of the
        /// table.
        /// </summary>
        private JxcSSyncDown GetSyncDownByUpload(JxcSSyncUpload syncupload)
        {
            JxcSSyncDown item = new JxcSSyncDown
            {
                Id = syncupload.Id,
                MethodName = syncupload.MethodName,
                Parmas1 = syncupload.Parmas1,
                Params2 = syncupload.Params2,
                Params3 = syncupload.Params3,
                Params4 = syncupload.Params4,
                ParamsType = syncupload.ParamsType,
                ModifyFlag = DateTime.Now,
                IsExec = false,
                ExecTime = 0,
                Status = 0,
                RegCode = syncupload.RegCode
            };
            return item;
        }

        /// <summary>
        /// 接收数据
        /// </summary>
        /// <param name="buffer"></param>
        private void ReceiveData(byte[] buffer)
        {
            // Any failure in decoding, lookup or insert is logged, and in that case no receipt is
            // sent.
            try
            {
                if (buffer == null || buffer.Length == 0)
                {
                    return;
                }
                string jsonData = Encoding.GetString(buffer);
                if (jsonData == null)
                {
                    return;
                }
                JxcSSyncUpload syncupload = Newtonsoft.Json.JsonConvert.DeserializeObject<JxcSSyncUpload>(jsonData);
                if (syncupload == null)
                {
                    return;
                }
                // The Id check keeps a resent command from being stored or queued twice; a null
                // scalar result counts as 0.
                string sql = $" select count(Id) from jxc_s_syncdown where Id = {syncupload.Id} ";
                var count = DBHelper.ExecuteScalar(sql);
                int cunt = 0;
                int.TryParse((count ?? "0").ToString(), out cunt);
                if (cunt == 0)
                {
                    AddSyncDataToDB(syncupload);
                    JxcSSyncDown item = GetSyncDownByUpload(syncupload);
                    lock (downQueue.SyncRoot)
                    {
                        downQueue.Enqueue(item);
                    }
                }

                // The receipt goes out with result 1 whether the command was new or already
                // stored, so a sender repeating a message still gets an acknowledgement.
                SendReceiveResult(1, syncupload.Id);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(System.Reflection.MethodInfo.GetCurrentMethod().Name, "解析执行数据+DisponseRevExecData()：", ex, false);
            }
        }

        /// <summary>
        /// 收到发送回执
        /// </summary>
        private void ReceiveSendBack(byte[] buffer)
        {
            // Messages are RegCode, result and data Id separated by single spaces, e.g. "R1 1 42";
            // fewer than three parts, another client's code, or a result other than 1 are ignored.
            if (buffer == null || buffer.Length == 0)
            {
                return;
            }
            string content = Encoding.GetString(buffer);
            if (string.IsNullOrEmpty(content))
            {
                return;
            }
            string[] arr = content.Split(' ');
            if (arr.Length < 3)
            {
                return;
            }
            if (RegCode != arr[0])
            {
                return;
            }
            if (arr[1] == "1")
            {
                long dataId;
                if (!long.TryParse(arr[2], out dataId))
                {
                    return;
                }
                // For "R1 1 42", upload row 42 is marked uploaded with Status 10, the value
                // written when the server confirms receipt.
                string sql = " update jxc_s_syncupload set IsUpload=1, Status =10 where Id =" + dataId;
                DBHelper.ExecuteNonQuery(sql, CommandType.Text, (DbParameter[])null);
            }
        }

        /// <summary>
        /// 收到执行回执
        /// </summary>
        private void ReceiveExecBack(byte[] buffer)
        {
            // Parses the same three-part format as ReceiveSendBack; only the Status written
            // differs.
            if (buffer == null || buffer.Length == 0)
            {
                return;
            }
            string content = Encoding.GetString(buffer);
            if (string.IsNullOrEmpty(content))
            {
                return;
            }
            string[] arr = content.Split(' ');
            if (arr.Length < 3)
            {
                return;
            }
            if (RegCode != arr[0])
            {
                return;
            }
            if (arr[1] == "1")
            {
                long dataId;
                if (!long.TryParse(arr[2], out dataId))
                {
                    return;
                }
                // Status 20 records that the server reported successful execution, after the
                // Status 10 written on receipt.
                string sql = " update jxc_s_syncupload set IsUpload=1, Status =20 where Id =" + dataId;
                DBHelper.ExecuteNonQuery(sql, CommandType.Text, (DbParameter[])null);
            }
        }

        private void Send(string topic, string msg)
        {
            // The message is encoded as UTF-8 and published through the shared EmqUtility
            // instance.
            byte[] buaToSend = Encoding.GetBytes(msg);
            EmqUtility.Instance.Send(topic, buaToSend);
        }

        /// <summary>
        /// 发送接收结果
        /// </summary>
        /// <param name="result"></param>
        /// <param name="dataId"></param>
        private void SendReceiveResult(int result, long dataId)
        {
            // Produces the space-separated format the receipt handlers parse, e.g. "R1 1 42".
            Send(SendBackTopic, RegCode + " " + result.ToString() + " " + dataId.ToString());
        }

        /// <summary>
        /// 发送执行结果
        /// </summary>
        /// <param name="result"></param>
        /// <param name="dataId"></param>
        private void SendExecResult(int result, long dataId)
        {
            Send(ExecBackTopic, RegCode + " " + result.ToString() + " " + dataId.ToString());
        }


        /// <summary>
        /// 加载下行命令
        /// </summary>
        private void LoadDownCommand()
        {
            try
            {
                // Loads at most 10 rows per call that are unexecuted or executed with ExecTime
                // under 10, so a failing row is retried until its tenth failure; the current
                // RegCode is added as a column so each item carries it.
                string sql = "select *,'" + RegCode + "' as RegCode from jxc_s_syncdown where (IsExec=1 and ExecTime < 10) or IsExec=0 limit 0,10";
                List<JxcSSyncDown> linedt = DBHelper.ReaderToList<JxcSSyncDown>(sql, CommandType.Text, (DbParameter[])null);
                if (linedt == null || linedt.Count == 0)
                {
                    return;
                }
                // Rows whose Id is already in the queue are skipped, so repeated loads from the
                // timer do not queue the same command twice.
                bool isexist = false;
                foreach (JxcSSyncDown item in linedt)
                {
                    isexist = false;
                    foreach (JxcSSyncDown tt in downQueue)
                    {
                        if (tt.Id == item.Id)
                        {
                            isexist = true;
                            break;
                        }
                    }
                    lock (downQueue.SyncRoot)
                    {
                        if (!isexist)
                        {
                            downQueue.Enqueue(item);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(System.Reflection.MethodInfo.GetCurrentMethod().Name, "接收数据+LoadDownCommand()：", ex, false);
            }
        }

        /// <summary>
        /// 同步数据执行
        /// </summary>
        private void Sync_DataExecuted()
        {
            // An exception escaping the loop is logged and ends the thread; failures of single
            // items are handled inside the loop.
            try
            {
                while (isContinueReceive)
                {
                    if (downQueue == null || downQueue.Count == 0)
                    {
                        // Polls every 10 ms while the queue is empty.
                        Thread.Sleep(10);
                    }
                    else
                    {
                        // The lock is held while the item runs, so enqueuing from the handlers and
                        // from reloads waits until the current command finishes.
                        lock (downQueue.SyncRoot)
                        {
                            var item = downQueue.Dequeue() as JxcSSyncDown;
                            try
                            {
                                // On success the row is marked done and result 1 is sent; any
                                // exception marks a failed attempt and sends result 0, leaving the
                                // row eligible for reload while ExecTime stays under 10.
                                ExecDownSql(item);
                                SetExecState(item.Id, true);
                                SendExecResult(1, item.Id);
                            }
                            catch
                            {
                                SetExecState(item.Id, false);
                                SendExecResult(0, item.Id);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(System.Reflection.MethodInfo.GetCurrentMethod().Name, "Emq+Sync_DataExecuted()：", ex, false);
            }
        }

        /// <summary>
        /// 记录执行结果(IsExec=1)：成功的不再载入(ExecTime 置为载入的上限 10)，失败的 ExecTime+1，至 10 次为止
        /// </summary>
        private void SetExecState(long id, bool isSuccess)
        {
            try
            {
                // The failure branch increments ExecTime in SQL, so the attempt count lives in the
                // table and survives reloads, not in the queue item.
                string sql = " update jxc_s_syncdown set IsExec=1, ExecTime=" + (isSuccess ? "10" : "ExecTime+1") + " where Id =?Id";
                DbParameter[] paramsArr = { DBFactory.CreateParameter("?Id", DbType.Int64, id) };
                DBHelper.ExecuteNonQuery(sql, CommandType.Text, paramsArr);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(System.Reflection.MethodInfo.GetCurrentMethod().Name, "记录执行结果+SetExecState()：", ex, false);
            }
        }

        private void ExecDownSql(JxcSSyncDown syncdown)
        {
            // A null item, or any MethodName other than the three below, runs nothing and returns
            // normally, which the caller then records as a success.
            if (syncdown == null)
            {
                return;
            }
            switch (syncdown.MethodName)
            {
                case "ExecuteNonQuery":
                    DNH_ExecuteNonQuery(syncdown);
                    break;
                case "ExecuteNonQueryTran":
                    DNH_ExecuteNonQueryTran(syncdown);
                    break;
                case "ExecuteScalar":
                    DNH_ExecuteScalar(syncdown);
                    break;
            }
        }

        #region 执行下行--ExecuteNonQuery
        /// <summary>
        /// 执行执行增删改操作
        /// </summary>
        private void DNH_ExecuteNonQuery(JxcSSyncDown item)
        {
            // ParamsType is a comma-separated list of ParameterType names, one per Params field.
            // Only the three-name form runs, and its first name is not checked; the second and
            // third decide how Params2 and Params3 are read.
            string[] types = item.ParamsType?.Split(',');
            if (types == null || types.Length == 0)
            {
                return;
            }
            if (types.Length == 3)
            {
                // Text is used unless the second name is CommandType, in which case Params2 holds
                // the enum as JSON.
                CommandType cptype = CommandType.Text;
                if (types[1] == ParameterType.CommandType.ToString())
                {
                    cptype = Newtonsoft.Json.JsonConvert.DeserializeObject<CommandType>(item.Params2);
                }
                DbParameter[] pts = null;
                if (types[2] == ParameterType.DbParameters.ToString())
                {
                    pts = null;
                    // An empty Params3 or the JSON literal null means the statement runs without
                    // parameters.
                    if (!string.IsNullOrEmpty(item.Params3) && item.Params3 != "null")
                    {
                        List<DBParameterModel> dbparams = Newtonsoft.Json.JsonConvert.DeserializeObject<List<DBParameterModel>>(item.Params3);
                        pts = DBParameterUtility.ConvertModelToParams(dbparams);
                    }
                }
                DBHelper.ExecuteNonQuery(item.Parmas1, cptype, pts);
            }

        }
        #endregion

        #region 执行下行--ExecuteNonQueryTran
        /// <summary>
        /// 事务
        /// </summary>
        private void DNH_ExecuteNonQueryTran(JxcSSyncDown item)
        {
            // Each branch matches the ParamsType names exactly and rebuilds the arguments of one
            // ExecuteNonQueryTran overload from JSON; a count or combination not listed returns
            // without running anything.
            string[] types = item.ParamsType?.Split(',');
            if (types == null || types.Length == 0)
            {
                return;
            }
            #region 只有一个参数时
            if (types.Length == 1)
            {
                if (types[0] == ParameterType.List_String.ToString())
                {
                    // Parmas1 holds a JSON array of SQL strings.
                    List<string> ls = Newtonsoft.Json.JsonConvert.DeserializeObject<List<string>>(item.Parmas1);
                    DBHelper.ExecuteNonQueryTran(ls);
                    return;
                }
                if (types[0] == ParameterType.List_Objects.ToString())
                {
                    // Parmas1 holds a JSON array of object arrays, passed on as they deserialize.
                    List<object[]> ls = Newtonsoft.Json.JsonConvert.DeserializeObject<List<object[]>>(item.Parmas1);
                    DBHelper.ExecuteNonQueryTran(ls);
                    return;
                }
                if (types[0] == ParameterType.List_SqlPara.ToString())
                {
                    // Parmas1 holds the statements and Params2 their parameter sets, at the same positions
                    List<string> strs = Newtonsoft.Json.JsonConvert.DeserializeObject<List<string>>(item.Parmas1);
                    // An empty or null Params2 means every statement runs without parameters;
                    // otherwise each ParameterInfos entry becomes a DbParameter from its Key,
                    // DbType and Value.
                    List<ParameterInfos[]> infos = string.IsNullOrEmpty(item.Params2) || item.Params2 == "null" ? null : Newtonsoft.Json.JsonConvert.DeserializeObject<List<ParameterInfos[]>>(item.Params2);
                    List<SqlPara> ls = strs.Select((sql, i) => new SqlPara { sql = sql, paras = infos?[i]?.Select(b => DBFactory.CreateParameter(b.Key, b.DbType, b.Value)).ToArray() }).ToList();
                    DBHelper.ExecuteNonQueryTran(ls);
                    return;
                }
                return;
            }
            #endregion
            #region 有两个参数时
            if (types.Length == 2)
            {
                if (types[0] == ParameterType.List_String.ToString() && types[1] == ParameterType.Int.ToString())
                {
                    int cmdtimeout = 10;
                    // Params2 carries the command timeout as text.
                    int.TryParse(item.Params2, out cmdtimeout);
                    List<string> ls = Newtonsoft.Json.JsonConvert.DeserializeObject<List<string>>(item.Parmas1);
                    DBHelper.ExecuteNonQueryTran(ls, cmdtimeout);
                    return;
                }
                if (types[0] == ParameterType.String.ToString() && types[1] == ParameterType.List_DbParameters.ToString())
                {
                    // One statement in Parmas1 is run with each parameter set in Params2; ls stays
                    // null when Params2 is empty or the literal null.
                    List<DbParameter[]> ls = null;
                    if (!string.IsNullOrEmpty(item.Params2) && item.Params2 != "null")
                    {
                        List<ParameterInfos[]> lsr = Newtonsoft.Json.JsonConvert.DeserializeObject<List<ParameterInfos[]>>(item.Params2);
                        ls = lsr.Select(a => a.Select(b => DBFactory.CreateParameter(b.Key, b.DbType, b.Value)).ToArray()).ToList();
                    }
                    DBHelper.ExecuteNonQueryTran(item.Parmas1, ls);
                    return;
                }
                return;
            }
            #endregion
            #region 有四个参数时
            if (types.Length == 4)
            {
                if (types[0] == ParameterType.List_String.ToString() && types[1] == ParameterType.Int.ToString()
                    && types[2] == ParameterType.Boolean.ToString() && types[3] == ParameterType.String.ToString())
                {
                    int cmdtimeout = 10;
                    int.TryParse(item.Params2, out cmdtimeout);
                    // Params3 is compared with "true" ignoring case, and Params4 is passed through
                    // as a string.
                    bool zhuangtai = item.Params3.ToLower() == "true" ? true : false;
                    List<string> ls = Newtonsoft.Json.JsonConvert.DeserializeObject<List<string>>(item.Parmas1);
                    DBHelper.ExecuteNonQueryTran(ls, cmdtimeout, zhuangtai, item.Params4);
                    return;
                }
            }
            #endregion
        }
        #endregion

        #region 执行下行--ExecuteScalar
        /// <summary>
        /// 查询并返回记录总数
        /// </summary>
        private void DNH_ExecuteScalar(JxcSSyncDown item)
        {
            // Handles ParamsType the same three-name way as DNH_ExecuteNonQuery; the scalar result
            // is discarded, so only the statement's side effects matter.
            string[] types = item.ParamsType?.Split(',');
            if (types == null || types.Length == 0)
            {
                return;
            }
            if (types.Length == 3)
            {
                CommandType cptype = CommandType.Text;
                if (types[1] == ParameterType.CommandType.ToString())
                {
                    cptype = Newtonsoft.Json.JsonConvert.DeserializeObject<CommandType>(item.Params2);
                }
                DbParameter[] pts = null;
                if (types[2] == ParameterType.DbParameters.ToString())
                {
                    List<DBParameterModel> dbparams = Newtonsoft.Json.JsonConvert.DeserializeObject<List<DBParameterModel>>(item.Params3);
                    pts = DBParameterUtility.ConvertModelToParams(dbparams);
                }
                DBHelper.ExecuteScalar(item.Parmas1, cptype, pts);
            }
        }

        #endregion

        #region IDisposable Support
        private bool disposedValue = false;

        protected virtual void Dispose(bool disposing)
        {
            // disposedValue makes repeat calls do nothing.
            if (!disposedValue)
            {
                if (disposing)
                {
                    // Clearing the flag ends the worker loop and the thread is aborted, then the
                    // timer is stopped and disposed so no further reloads run.
                    isContinueReceive = false;
                    execThread?.Abort();
                    timer?.Stop();
                    timer?.Dispose();
                }

                disposedValue = true;
            }
        }
        public void Dispose()
        {
            Dispose(true);
        }
        #endregion
    }
}
