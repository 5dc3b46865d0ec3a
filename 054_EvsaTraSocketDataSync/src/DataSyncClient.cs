/*
 * Receives database commands as JSON messages on a topic prefixed with this company's code, stores
 * each new one in jxc_s_syncdown, queues it, and runs it against the local database on a
 * background thread. Each receipt and each execution result is reported on a back-topic. The queue
 * is the shared state: ReceiveData and LoadDownCommand add to it under its SyncRoot lock, and
 * Sync_DataExecuted drains it. LoadDownCommand runs at construction and every three minutes from
 * the timer. Each executed row is marked in jxc_s_syncdown, so reloads skip successes and retry
 * failures up to ten times, while two other handlers take confirmations for rows of
 * jxc_s_syncupload and update their status.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Text;
using System.Threading;
using System.Timers;
using EvsaTra.Base.DbUtility;
using Evsatra.Base.DBUtility;
using EvsaTra.Elralor.Data.Sync.Client.Log;
using Evsatra.Base.Utility;
using EvsaTra.Socket.DataSync.Model;
namespace EvsaTra.Socket.DataSync
{

    class DataSyncClient : IDisposable
    {
        /// <summary>
        /// Cached company code, read lazily from the first row of jxc_s_corpinfo; it stays null
        /// when that query gives nothing.
        /// </summary>
        private string _RegCode = null;
        private string RegCode
        {
            get {
                // A null, empty or whitespace cache triggers the lookup again, so while no code is
                // found every read of RegCode runs a database query.
                if (string.IsNullOrWhiteSpace(_RegCode))
                {
                    string sql = "select CorpCode from jxc_s_corpinfo limit 0,1";
                    object obj = DBHelper.ExecuteScalar(sql, CommandType.Text, null);
                    _RegCode = obj != null ? obj.ToString() : null;
                }
                return _RegCode;
            }
        }

        /// <summary>
        /// Topic suffixes that the constructor prefixes with RegCode and a slash, for example code
        /// C01 gives C01/DataSync/2 and a null code gives /DataSync/2; readonly fields may still be
        /// assigned in the constructor.
        /// </summary>
        private readonly string ReceiveDataTopic = "DataSync/2";
        private readonly string SendBackTopic = "DataSync/3";
        private readonly string ExecBackTopic = "DataSync/4";

        /// <summary>
        /// Pending commands shared by the receive handler, the timer reload and the execution
        /// thread; the Queue is non-generic, so every access locks SyncRoot and items are cast back
        /// to JxcSSyncDown.
        /// </summary>
        private Queue downQueue;
        /// <summary>
        /// Condition of the execution loop; Dispose clears it to end the loop.
        /// </summary>
        private bool isContinueReceive = true;

        /// <summary>
        /// 解析方式 - 字符串
        /// </summary>
        private readonly Encoding Encoding = Encoding.UTF8;

        private readonly Thread execThread;
        private readonly System.Timers.Timer timer;

        #region 构造函数

        /// <summary>
        /// 启动执行
        /// </summary>
        public DataSyncClient()
        {
            // RegCode is first read here, so the database must answer when the client is built;
            // the prefix limits the client to messages carrying its own company code.
            ReceiveDataTopic = RegCode + "/" + ReceiveDataTopic;
            SendBackTopic = RegCode + "/" + SendBackTopic;
            ExecBackTopic = RegCode + "/" + ExecBackTopic;
            //发送SQL队列
            downQueue = new Queue();
            //载入未执行的指令
            LoadDownCommand();
            //初始化Emq话题 - 接收下行数据
            EmqUtility.Instance.AddTopic(ReceiveDataTopic, ReceiveData);
            //初始化Emq话题 - 接收数据是否成功
            EmqUtility.Instance.AddTopic(SendBackTopic, ReceiveSendBack);
            //初始化Emq话题 - 接收执行是否成功
            EmqUtility.Instance.AddTopic(ExecBackTopic, ReceiveExecBack);
            //启动线程执行
            execThread = new Thread(Sync_DataExecuted);
            // A background thread does not keep the process alive once the foreground threads end.
            execThread.IsBackground = true;
            execThread.Start();

            // Reload period is 1000 × 180 ms = 180 s. Each Elapsed re-reads unfinished rows from
            // the database, so commands left in the table, such as failed ones, are queued again.
            timer = new System.Timers.Timer();
            timer.Interval = 1000 * 180;
            timer.Enabled = true;
            timer.Elapsed += Timer_Elapsed;
        }

        /// <summary>
        /// System.Timers.Timer raises Elapsed on a thread-pool thread, concurrently with the
        /// execution thread, which is why LoadDownCommand locks the queue.
        /// </summary>
        private void Timer_Elapsed(object sender, ElapsedEventArgs e)
        {
            LoadDownCommand();
        }
        #endregion
        #region 接收数据

        #region 写入接收到的数据

        /// <summary>
        /// 添加接收的数据到队列
        /// </summary>
        private int AddSyncDataToDB(JxcSSyncUpload model)
        {
            // Stores the received command under the sender's Id, so it outlives a restart and can
            // be reloaded by LoadDownCommand; IsExec, ExecTime and Status are not set here and
            // take the table's column defaults.
            string sql = " insert into jxc_s_syncdown(Id,MethodName,Parmas1,Params2,Params3,Params4,ParamsType) values(?Id,?MethodName,?Parmas1,?Params2,?Params3,?Params4,?ParamsType)";
            DbParameter[] parameters = new DbParameter[]
            {
                DBFactory.CreateParameter("?MethodName",DbType.String,model.MethodName),
                DBFactory.CreateParameter("?Parmas1",DbType.String,model.Parmas1),
                DBFactory.CreateParameter("?Params2",DbType.String,model.Params2),
                DBFactory.CreateParameter("?Params3",DbType.String,model.Params3),
                DBFactory.CreateParameter("?Params4",DbType.String,model.Params4),
                DBFactory.CreateParameter("?ParamsType",DbType.String,model.ParamsType),
                DBFactory.CreateParameter("?Id",DbType.Int64,model.Id)
            };
            // Returns the affected row count, which ReceiveData does not use.
            return DBHelper.ExecuteNonQuery(sql, CommandType.Text, parameters);
        }
        /// <summary>
        /// 创建下行任务
        /// </summary>
        /// <param name="syncupload"></param>
        /// <returns></returns>
        private JxcSSyncDown GetSyncDownByUpload(JxcSSyncUpload syncupload)
        {
            // Builds the in-memory queue item from the message: not executed, zero attempts,
            // Status 0, stamped with local time. RegCode is taken from the message, not from this
            // client's RegCode property.
            return new JxcSSyncDown()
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
        }
        #endregion
        /// <summary>    
        /// 接收数据（原始）
        /// </summary>
        private void ReceiveData(byte[] buffer)
        {
            try
            {
                if (buffer == null || buffer.Length == 0)
                {
                    return;
                }
                // Decoded as UTF-8, the same encoding Send uses for outgoing replies.
                string json = Encoding.GetString(buffer);
                if (json == null)
                {
                    return;
                }
                // A malformed payload throws here and is only logged by the catch below, so no
                // acknowledgement is sent for it.
                JxcSSyncUpload syncModel = Newtonsoft.Json.JsonConvert.DeserializeObject<JxcSSyncUpload>(json);
                if (syncModel == null)
                {
                    return;
                }
                // Duplicate check by Id. A command that was already stored, for instance one sent
                // again after its acknowledgement was lost, is neither stored nor queued a second
                // time.
                string countSql = $" select count(Id) from jxc_s_syncdown where Id = {syncModel.Id} ";
                object c = DBHelper.ExecuteScalar(countSql, CommandType.Text, null);
                int count = 0;
                // A null scalar counts as 0, and a result that does not parse also leaves count at
                // 0.
                int.TryParse((c ?? "0").ToString(), out count);
                // Whether the Id is new or a duplicate, the acknowledgement with result 1 below is
                // still sent, so a sender retrying a stored Id gets its confirmation.
                if (count == 0)
                {
                    //存储 
                    AddSyncDataToDB(syncModel);
                    //创建下行任务
                    JxcSSyncDown syncdown = GetSyncDownByUpload(syncModel);
                    //加入队列
                    lock (downQueue.SyncRoot)
                    {
                        // Queued at once, so the execution thread can run the command without
                        // waiting for the next timer reload; LoadDownCommand skips Ids already in
                        // the queue.
                        downQueue.Enqueue(syncdown);
                    }
                }
                //反馈
                SendReceiveResult(1, syncModel.Id);
            }
            catch (Exception ex)
            {
                LogHelper.Error("解析执行数据+DisponseRevExecData()：" + ex.Message);
            }
        }
        /// <summary>    
        /// 接收接收成功
        /// </summary>
        private void ReceiveSendBack(byte[] buffer)
        {
            if (buffer == null || buffer.Length == 0)
                return;

            string jsonStr = Encoding.GetString(buffer);
            if (string.IsNullOrEmpty(jsonStr))
            {
                return;
            }
            // Reply format is three space-separated fields: company code, result flag, row Id. For
            // example "C01 1 42" updates jxc_s_syncupload row 42 when RegCode is C01. A reply with
            // another code, a flag other than 1 or a non-numeric Id is ignored.
            string[] strs = jsonStr.Split(' ');
            if (strs.Length < 3)
            {
                return;
            }
            if (RegCode != strs[0])
            {
                return;
            }
            if (strs[1] == "1")
            {
                long id;
                if (!long.TryParse(strs[2], out id))
                {
                    return;
                }
                // Marks the uploaded row as received by the other side, with Status 10.
                string sql = " update jxc_s_syncupload set IsUpload=1, Status =10 where Id =?Id";
                DbParameter[] parameters = new DbParameter[]
                {
                    DBFactory.CreateParameter("?Id",DbType.Int64,id)
                };
                DBHelper.ExecuteNonQuery(sql, CommandType.Text, parameters);
            }
        }

        /// <summary>    
        /// 接收执行是否成功
        /// </summary>
        private void ReceiveExecBack(byte[] buffer)
        {
            if (buffer == null || buffer.Length == 0)
                return;

            string jsonStr = Encoding.GetString(buffer);
            if (string.IsNullOrEmpty(jsonStr))
            {
                return;
            }
            // Same three-field format as ReceiveSendBack, but here a flag of 1 reports that the
            // other side ran the command.
            string[] strs = jsonStr.Split(' ');
            if (strs.Length < 3)
            {
                return;
            }
            if (RegCode != strs[0])
            {
                return;
            }
            if (strs[1] == "1")
            {
                long id;
                if (!long.TryParse(strs[2], out id))
                {
                    return;
                }
                // Status 20 is written independently of the receipt update, and both set
                // IsUpload=1, so a row whose execution reply arrives ends with 20 even if its
                // receipt reply never came.
                string sql = " update jxc_s_syncupload set IsUpload=1, Status =20 where Id =?Id";
                DbParameter[] parameters = new DbParameter[]
                {
                    DBFactory.CreateParameter("?Id",DbType.Int64,id)
                };
                DBHelper.ExecuteNonQuery(sql, CommandType.Text, parameters);
            }
        }


        #endregion

        #region 发送数据

        /// <summary>
        /// 发送数据
        /// </summary>
        /// <param name="topic"></param>
        /// <param name="msg"></param>
        private void Send(string topic, string msg)
        {
            // UTF-8 bytes, matching the decoding in the receive handlers.
            byte[] buffer = Encoding.GetBytes(msg);
            EmqUtility.Instance.Send(topic, buffer);
        }
        /// <summary>
        /// 发送接收成功
        /// </summary>
        /// <param name="result">0=失败，1=成功</param>
        /// <param name="dataId"></param>
        private void SendReceiveResult(int result,long dataId)
        {
            // Reply text is "code result id", e.g. "C01 1 42", the same layout ReceiveSendBack and
            // ReceiveExecBack parse.
            Send(SendBackTopic, RegCode + " " + result + " " + dataId);
        }

        /// <summary>
        /// 发送执行是否成功
        /// </summary>
        /// <param name="result"></param>
        /// <param name="dataId"></param>
        private void SendExecResult(int result, long dataId)
        {
            // Result is 1 after ExecDownSql returned and 0 after it threw.
            Send(ExecBackTopic, RegCode + " " + result + " " + dataId);
        }

        #endregion

        #region 执行数据

        /// <summary>
        /// 获取需要执行的指令
        /// </summary>
        private void LoadDownCommand()
        {
            try
            {
                // Selects rows never executed and executed rows with ExecTime below 10.
                // SetExecState writes 10 on success, which removes the row from this set, and adds
                // 1 on each failure, so a failing command stops being loaded once its count
                // reaches 10. RegCode is selected as a column so each item carries it.
                string sql = "select *,?RegCode as RegCode from jxc_s_syncdown where (IsExec=1 and ExecTime < 10) or IsExec=0 ";
                DbParameter[] parameters = new DbParameter[]
                {
                    DBFactory.CreateParameter("?RegCode",DbType.String,RegCode ?? string.Empty)
                };
                List<JxcSSyncDown> list = DBHelper.ReaderToList<JxcSSyncDown>(sql, CommandType.Text, parameters);

                if (list == null || list.Count == 0)
                {
                    return;
                }
                bool isContinue = false;
                // The duplicate scan and the enqueue happen under one lock, so the execution
                // thread cannot dequeue between them; the scan walks the whole queue for every
                // loaded row.
                foreach (JxcSSyncDown item in list)
                {
                    isContinue = false;
                    lock (downQueue.SyncRoot)
                    {
                        //判断队列是否已存在
                        foreach (JxcSSyncDown demoItem in downQueue)
                        {
                            if (demoItem.Id == item.Id)
                            {
                                isContinue = true;
                                break;
                            }
                        }
                        if (!isContinue)
                        {
                            downQueue.Enqueue(item);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error("接收数据+LoadDownCommand()：" + ex.Message);
            }
        }

        /// <summary>    
        /// 执行同步数据线程
        /// </summary>
        /// <returns></returns>
        private void Sync_DataExecuted()
        {
            // Sleeps 500 ms while the queue is empty. Otherwise it takes one item and runs it
            // while still holding the lock, so ReceiveData and LoadDownCommand wait until that
            // command has finished.
            while (isContinueReceive)
            {
                if (downQueue == null || downQueue.Count == 0)
                {
                    Thread.Sleep(500);
                    continue;
                }
                else
                {
                    lock (downQueue.SyncRoot)
                    {
                        var item = downQueue.Dequeue() as JxcSSyncDown;
                        // 执行
                        try
                        {
                            // Any exception from ExecDownSql counts as failure. An item with an
                            // unknown MethodName, or a ParamsType that matches no branch, returns
                            // without running anything and is recorded as a success.
                            ExecDownSql(item);
                            SetExecState(item.Id, true);
                            //反馈
                            SendExecResult(1, item.Id);
                        }
                        catch
                        {
                            SetExecState(item.Id, false);
                            //反馈
                            SendExecResult(0, item.Id);
                            continue;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 记录执行结果(IsExec=1)：成功的不再载入(ExecTime 置为载入的上限 10)，失败的 ExecTime+1，至 10 次为止
        /// </summary>
        private void SetExecState(long id, bool isSuccess)
        {
            try
            {
                // Only the ExecTime expression differs: success writes 10, the reload limit, and
                // failure increments it. For example, a row at 9 that fails again reaches 10 and
                // is not loaded again. Errors are logged and not rethrown, so the execution loop
                // continues.
                string sql = " update jxc_s_syncdown set IsExec=1, ExecTime=" + (isSuccess ? "10" : "ExecTime+1") + " where Id =?Id";
                DbParameter[] parameters = new DbParameter[]
                {
                    DBFactory.CreateParameter("?Id",DbType.Int64,id)
                };
                DBHelper.ExecuteNonQuery(sql, CommandType.Text, parameters);
            }
            catch (Exception ex)
            {
                LogHelper.Error("记录执行结果+SetExecState()：" + ex.Message);
            }
        }

        #region 执行调用

        /// <summary>
        /// 执行不同的方法
        /// </summary>
        /// <param name="syncdown"></param>
        private void ExecDownSql(JxcSSyncDown syncdown)
        {
            if (syncdown == null)
            {
                return;
            }
            // MethodName picks which DBHelper call to replay; any other name is ignored without
            // error.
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

        private void DNH_ExecuteNonQuery(JxcSSyncDown item)
        {
            // ParamsType is a comma-separated list giving the ParameterType name for each ParamsN
            // field. Only the three-entry form is handled here: "String,CommandType,DbParameters"
            // runs Parmas1 with the command type from Params2 and parameters from Params3. Split
            // on a non-null string always returns at least one entry, so the length-zero test only
            // matters together with null.
            string[] paramsTypeStrs = item.ParamsType?.Split(',');
            if (paramsTypeStrs == null || paramsTypeStrs.Length == 0)
            {
                return;
            }
            else if (paramsTypeStrs.Length == 3)
            {
                CommandType cmdType = CommandType.Text;
                if (paramsTypeStrs[1] == ParameterType.CommandType.ToString())
                {
                    // Params2 holds a JSON-serialized CommandType; when the second entry names
                    // another type, Text is used.
                    cmdType = Newtonsoft.Json.JsonConvert.DeserializeObject<CommandType>(item.Params2);
                }
                DbParameter[] parameters = null;
                if (paramsTypeStrs[2] == ParameterType.DbParameters.ToString())
                {
                    parameters = null;
                    // An empty Params3 or the literal text null leaves parameters null, which is
                    // also what ConvertModelToParams returns for an empty list.
                    if (!string.IsNullOrEmpty(item.Params3)
                        && item.Params3 != "null")
                    {
                        List<DBParameterModel> list = Newtonsoft.Json.JsonConvert.DeserializeObject<List<DBParameterModel>>(item.Params3);
                        parameters = DBParameterUtility.ConvertModelToParams(list);
                    }
                }
                DBHelper.ExecuteNonQuery(item.Parmas1, cmdType, parameters);
            }
        }

        #region ExecuteNonQueryTran

        private void DNH_ExecuteNonQueryTran(JxcSSyncDown item)
        {
            // Chooses a DBHelper.ExecuteNonQueryTran overload from the number of ParamsType
            // entries and the ParameterType names they hold; combinations that match no branch run
            // nothing.
            string[] paramsTypeStrs = item.ParamsType?.Split(',');
            if (paramsTypeStrs == null || paramsTypeStrs.Length == 0)
            {
                return;
            }
            else if (paramsTypeStrs.Length == 1)
            {
                if (paramsTypeStrs[0] == ParameterType.List_String.ToString())
                {
                    // Parmas1 holds a JSON array of SQL strings.
                    List<String> list = Newtonsoft.Json.JsonConvert.DeserializeObject<List<String>>(item.Parmas1);
                    DBHelper.ExecuteNonQueryTran(list);
                }
                else if (paramsTypeStrs[0] == ParameterType.List_Objects.ToString())
                {
                    List<object[]> list = Newtonsoft.Json.JsonConvert.DeserializeObject<List<object[]>>(item.Parmas1);
                    DBHelper.ExecuteNonQueryTran(list);
                }
                else if (paramsTypeStrs[0] == ParameterType.List_SqlPara.ToString())
                {
                    // List_SqlPara pairs the SQL strings in Parmas1 with the parameter sets in
                    // Params2 by position. If the two counts differ, the list stays empty and an
                    // empty batch is passed on.
                    List<String> strs = Newtonsoft.Json.JsonConvert.DeserializeObject<List<String>>(item.Parmas1);
                    List<DbParameter[]> paralist = null;
                    if (!string.IsNullOrEmpty(item.Params2)
                        && item.Params2 != "null")
                    {
                        List<ParameterInfos[]> infolist = Newtonsoft.Json.JsonConvert.DeserializeObject<List<ParameterInfos[]>>(item.Params2);
                        // Each inner array becomes DbParameter objects built from Key, DbType and
                        // Value; a null inner array stays null, so that statement gets no
                        // parameters.
                        paralist = infolist.Select(a => a?.Select(b => DBFactory.CreateParameter(b.Key, b.DbType, b.Value)).ToArray()).ToList();
                    }
                    List<SqlPara> list = new List<SqlPara>();

                    if (strs.Count == paralist.Count)
                    {
                        for (int i = 0; i < strs.Count; i++)
                        {
                            list.Add(new SqlPara()
                            {
                                sql = strs[i],
                                paras = paralist[i]
                            });
                        }
                    }
                    DBHelper.ExecuteNonQueryTran(list);
                }
            }
            else if (paramsTypeStrs.Length == 2)
            {
                if (paramsTypeStrs[0] == ParameterType.List_String.ToString()
                    && paramsTypeStrs[1] == ParameterType.Int.ToString())
                {
                    int value = 10;
                    // int.TryParse sets value to 0 when Params2 is not an integer.
                    int.TryParse(item.Params2, out value);
                    List<String> list = Newtonsoft.Json.JsonConvert.DeserializeObject<List<String>>(item.Parmas1);
                    DBHelper.ExecuteNonQueryTran(list, value);
                }
                else if (paramsTypeStrs[0] == ParameterType.String.ToString()
                    && paramsTypeStrs[1] == ParameterType.List_DbParameters.ToString())
                {
                    // Parmas1 is passed as a single SQL string, with the parameter sets in Params2
                    // converted the same way as in the List_SqlPara branch.
                    List<DbParameter[]> paralist = null;
                    if (!string.IsNullOrEmpty(item.Params2)
                        && item.Params2 != "null")
                    {
                        List<ParameterInfos[]> infolist = Newtonsoft.Json.JsonConvert.DeserializeObject<List<ParameterInfos[]>>(item.Params2);
                        paralist = infolist.Select(a => a?.Select(b => DBFactory.CreateParameter(b.Key, b.DbType, b.Value)).ToArray()).ToList();
                    }
                    DBHelper.ExecuteNonQueryTran(item.Parmas1, paralist);
                }
            }
            else if (paramsTypeStrs.Length == 4)
            {
                if (paramsTypeStrs[0] == ParameterType.List_String.ToString()
                  && paramsTypeStrs[1] == ParameterType.Int.ToString()
                  && paramsTypeStrs[2] == ParameterType.Boolean.ToString()
                  && paramsTypeStrs[3] == ParameterType.String.ToString())
                {
                    int value = 10;
                    int.TryParse(item.Params2, out value);
                    // Only a case-insensitive "true" in Params3 gives true; any other text gives
                    // false.
                    bool isOk = item.Params3.ToLower() == "true" ? true : false;
                    List<String> list = Newtonsoft.Json.JsonConvert.DeserializeObject<List<String>>(item.Parmas1);
                    DBHelper.ExecuteNonQueryTran(list, value, isOk, item.Params4);
                }
            }
        }
        #endregion

        private void DNH_ExecuteScalar(JxcSSyncDown item)
        {
            // Same three-entry layout as DNH_ExecuteNonQuery. The scalar result is discarded, so
            // only the statement's side effects matter.
            string[] paramsTypeStrs = item.ParamsType?.Split(',');
            if (paramsTypeStrs == null || paramsTypeStrs.Length == 0)
            {
                return;
            }
            else if (paramsTypeStrs.Length == 3)
            {
                CommandType cmdType = CommandType.Text;
                if (paramsTypeStrs[1] == ParameterType.CommandType.ToString())
                {
                    cmdType = Newtonsoft.Json.JsonConvert.DeserializeObject<CommandType>(item.Params2);
                }
                DbParameter[] parameters = null;
                if (paramsTypeStrs[2] == ParameterType.DbParameters.ToString())
                {
                    // Unlike the non-query path, Params3 is always deserialized here. A JSON null
                    // gives a null list, which ConvertModelToParams turns into null parameters.
                    List<DBParameterModel> list = Newtonsoft.Json.JsonConvert.DeserializeObject<List<DBParameterModel>>(item.Params3);
                    parameters = DBParameterUtility.ConvertModelToParams(list);
                }
                DBHelper.ExecuteScalar(item.Parmas1, cmdType, parameters);
            }
        }
        #endregion
        #endregion

        #region IDisposable Support
        private bool disposedValue = false; // 要检测冗余调用

        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {
                    // Clearing the flag ends the polling loop, and stopping the timer prevents
                    // further reloads.
                    isContinueReceive = false;
                    if (execThread != null)
                        execThread.Abort();
                    if (timer != null)
                    {
                        timer.Stop();
                        timer.Dispose();
                    }
                }
                // Set even when disposing is false, so any second call does nothing.
                disposedValue = true;
            }
        }
        // This code added to correctly implement the disposable pattern.
        public void Dispose()
        {
            // Put cleanup code in Dispose(bool disposing) above.
            Dispose(true);
        }
        #endregion
    }
}
