/*
 * Pushes local database changes to a server and keeps the sync tooling running. BeforeExecSync
 * runs one SQL statement, and when that statement yields a positive id it stamps the model and
 * hands it to DataSyncHelper. Its other static methods start schema or data sync through
 * DataSyncInitial, register a program under the Windows Run key and launch a program.
 * DataSyncUtility owns a queue of JxcSSyncUpload rows: a 30-second timer reloads due rows from
 * Jxc_S_SyncUpload into the queue, and a background thread drains it, publishes each row as JSON
 * through EmqUtility and raises the row's attempt count. Dispose clears the flag that both loops
 * check.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Threading;
using Evsatra.Base.DBUtility.SyncDataToServer;
using Evsatra.Base.Utility;

namespace Evsatra.Base.DBUtility
{
    public class BeforeExecSync
    {
        /// <summary>
        /// 是否 是执行并发sql 完成 
        /// </summary>
        public static bool IsExecTsqlComplete { get; set; } = false;
        public static bool IsAutoSyncData { get; set; } = false;
        public static List<SyncMember> syncMembers = new List<SyncMember>();
        /// <summary>
        /// 执行并发sql
        /// </summary>
        /// <param name="member"></param>
        /// <returns></returns>
        public static int ExecSyncSql(SyncMember member)
        {
            // Result is -1 after an exception, 0 when the scalar is null or does not parse as an
            // int, and otherwise the parsed value.
            int resultCode = -1;
            try
            {
                using (var cnn = DBFactory.CreateConnection())
                {
                    using (var cmd = DBFactory.CreateCommand(cnn, member.sql, CommandType.Text, member.paras))
                    { 
                                        cnn.Open();
                    var obj = cmd.ExecuteScalar();
                    int insertId = 0;
                    int.TryParse(obj?.ToString(), out insertId);

                    resultCode = insertId;
                    // Only a positive id counts as a new row: the model gets that id and the
                    // current SyncAppData.RegCode before DataSyncHelper.Add, so a 0 result is
                    // never queued for sync.
                    if (insertId > 0)
                    {
                        member.model.Id = insertId;
                        member.model.RegCode = SyncAppData.RegCode;
                        DataSyncHelper.Add(member.model);
                    }
                
                }
                }
            }
            catch (Exception ex)
            {
                resultCode = -1;
                ErrorHandler.LogError("Evsatra.Base.DBUtility.BeforeExecSync", "ExecSyncSql", ex, false);
            }
            return resultCode;
        }
        /// <summary>
        /// 同步数据结构到服务器
        /// </summary>
        /// <param name="regCode"></param>
        /// <param name="action"></param>
        public static void SyncDbSchemaToServer(string regCode, Action<string> action)
        {
           // Schema sync runs first and table data second, with a one-second pause between them,
           // all on the calling thread.
           var obj= new DataSyncInitial(regCode, action);
            obj.SyncSchema();
            Thread.Sleep(1000);
            obj.SyncTableData();
        }
        /// <summary>
        /// 同步数据到服务器
        /// </summary>
        /// <param name="regCode"></param>
        /// <param name="action"></param>
        public static void SyncDbDataToServer(string regCode, Action<string> action)
        {
            // Data-only variant that skips the schema step done in SyncDbSchemaToServer.
            new DataSyncInitial(regCode,action).SyncTableData();
        }
        /// <summary>
        ///  请求开机启动
        /// </summary>
        /// <param name="appName">应用程序名</param>
        /// <param name="appPath">应用程序路径</param>
        /// <param name="userType">用户类型 1 所有人 2 用户</param>
        public static void AddAppToAutoStart(string appName, string appPath, byte userType = 1)
        {
            try
            {
                // A missing file makes the call do nothing; userType 1 writes under LocalMachine,
                // and any other value writes under CurrentUser.
                if (File.Exists(appPath))
                {
                    Microsoft.Win32.RegistryKey runKey;
                    switch (userType)
                    {
                        case 1:
                            runKey = Microsoft.Win32.Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run");
                            break;
                        default:
                            runKey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run");
                            break;
                    }
                    // An existing entry with the same name is left untouched, even if it points to
                    // a different path.
                    if (runKey.GetValue(appName) == null)
                    {
                        runKey.SetValue(appName, appPath);
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Base.DBUtility.BeforeExecSync", "AddAppToAutoStart", ex, false);
            }
        }
        /// <summary>
        /// 启动应用程序
        /// </summary>
        /// <param name="appPath"></param>
        public static void StartUpApp(string appPath)
        {
            try
            {
                if (File.Exists(appPath))
                {
                    var appName = System.Diagnostics.Process.GetCurrentProcess().ProcessName;
                    // The check looks for a process with this fixed name, not one derived from
                    // appPath; appPath is started only when no such process exists.
                    var oldProcess = System.Diagnostics.Process.GetProcessesByName("EvsaTra.Socket.DataSync.WinRun");
                    if (oldProcess.Length < 1)
                    {
                        System.Diagnostics.Process.Start(appPath);
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Base.DBUtility.BeforeExecSync", "StartUpApp", ex, false);
            }
        }
    }

    public class DataSyncUtility : IDisposable
    {
        public readonly System.Collections.Concurrent.ConcurrentQueue<Evsatra.Busi.Entity.JxcSSyncUpload> dataQueue;
        private readonly System.Threading.Thread sendThread;
        private readonly object LockObj = new object();
        private const string ServerReciveDataTopic = "DataSync/2";//mqtt 推送数据到服务器的主题
        private readonly System.Text.Encoding encoding = System.Text.Encoding.UTF8;
        private readonly System.Timers.Timer timer;
        private bool isContinueSend = true;
        public DataSyncUtility()
        {
            dataQueue = new System.Collections.Concurrent.ConcurrentQueue<Evsatra.Busi.Entity.JxcSSyncUpload>();
            sendThread = new System.Threading.Thread(DoWork);
            // The worker thread starts before the table reset and the first timer tick, so it is
            // already polling the empty queue when rows arrive.
            sendThread.Start();
          // Before any loading, pending rows with more than one attempt drop back to one attempt
          // with a fresh LastUploadTime, and rows already marked uploaded are deleted. Example: a
          // pending row at UploadTime 6 becomes 1, so the 3^UploadTime wait in LoadDbSyncData
          // restarts at 3 seconds.
          var sql = "update jxc_s_syncupload set uploadtime=1,LastUploadTime=now() where uploadtime>1 and isupload=0;DELETE FROM jxc_s_syncupload where isupload=1;";
            DBHelper.ExecuteNonQuery(sql);
            timer = new System.Timers.Timer() { Interval = 1000 * 30 };
            timer.Elapsed += (obj, arg) => {
                // The timer is stopped during the load and restarted in finally unless disposed, so
                // loads never overlap and an exception does not end the polling.
                timer.Stop();
               
                try
                {
                        LoadDbSyncData();
                       
                   
                }
                catch {
                   
                }
                finally {
                    if (isContinueSend)
                    {
                        timer.Start();
                    }
                }
            };
            timer.Start();
        }

        private void DoWork()
        {
           
                // Polls every 10 ms while isContinueSend holds; a null dequeue or any exception
                // goes through continue and so retries at once, skipping the sleep.
                while (isContinueSend)
                {
                    try
                    {
                        if (dataQueue.Count > 0)
                        {
                            Evsatra.Busi.Entity.JxcSSyncUpload syncModel;

                            dataQueue.TryDequeue(out syncModel);
                            if (syncModel == null)
                            {
                                continue;
                            }
                            // UploadTime is set to 1 on the object before serializing, so the JSON
                            // always carries 1 whatever the database counter holds; the database
                            // count is raised separately after the send.
                            syncModel.UploadTime = 1;
                            string jsonStr = Newtonsoft.Json.JsonConvert.SerializeObject(syncModel);
                            byte[] buffer = encoding.GetBytes(jsonStr);
                            Utility.EmqUtility.Instance.Send(DataSyncUtility.ServerReciveDataTopic, buffer);
                            // Raising UploadTime and stamping LastUploadTime after the publish
                            // keeps LoadDbSyncData from selecting the row again until its wait has
                            // passed; if the send throws, this update does not run.
                            var upSql = string.Format("update Jxc_S_SyncUpload set UploadTime=UploadTime+1,LastUploadTime=now() where id={0}", syncModel.Id);
                            Evsatra.Base.DBUtility.DBHelper.ExecuteNonQuery(upSql);
                        }
                    }
                    catch
                    {
                        continue;
                    }
                    Thread.Sleep(10);
                }
          
        }
        public void Add(Evsatra.Busi.Entity.JxcSSyncUpload data)
        {

            dataQueue.Enqueue(data);
              
        }

        public void Dispose()
        {
            // Ends the worker loop after its current pass and stops the timer.
            this.isContinueSend = false;
            timer.Stop();
            timer.Dispose();
        }
        /// <summary>
        /// 加载数据库待上传数据
        /// </summary>
        public void LoadDbSyncData()
        {
            // Selects rows not yet uploaded, with status below 10 and fewer than 11 attempts, that
            // were never tried or whose last try is older than 3^UploadTime seconds. Example:
            // UploadTime 2 waits 9 seconds, 5 waits 243, and 10 waits 59049 (about 16.4 hours); at
            // 11 the row is no longer selected. Each row also takes the company code from
            // jxc_s_corpinfo as RegCode.
            var sql = "select Jxc_S_SyncUpload.*,jxc_s_corpinfo.CorpCode as RegCode from Jxc_S_SyncUpload,jxc_s_corpinfo where  Jxc_S_SyncUpload.IsUpload=0 and Jxc_S_SyncUpload.status<10 and case when LastUploadTime is NULL then 1=1 else  DATE_ADD(NOW(),INTERVAL -pow(3,UploadTime) second)>LastUploadTime end and UploadTime<11;";
            List<Evsatra.Busi.Entity.JxcSSyncUpload> list = Base.DBUtility.DBHelper.ReaderToList<Evsatra.Busi.Entity.JxcSSyncUpload>(sql);
            if (list?.Count <= 0)
            {
                return;
            }
            foreach (var item in list)
            {
               Add(item);
            }
        }
    }
}
