/*
 * Sends pending Jxc_S_SyncUpload rows to the message broker, with a retry delay that grows on each
 * attempt. The constructor starts a background thread that drains an in-memory queue, resets retry
 * state in the table, and then starts a 30-second timer whose ticks load up to ten due rows into
 * the same queue. For each item, the thread sends the record as UTF-8 JSON on the DataSync/2 topic
 * and then increments that row's UploadTime. Dispose clears isContinueSend, which both the thread
 * loop and the timer restart read.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Concurrent;
using System.Timers;
using System.Threading;
using EvsaTra.Frm.Utility;
using System.Text;
using Timer = System.Timers.Timer;

namespace Evsatra.Frm.AppSale
{
    public class DataSyncUtility : IDisposable
    {
        private readonly object LockObj = new object();
        public readonly ConcurrentQueue<JxcSSyncUpload> dataQueue;
        private readonly Encoding Encoding = Encoding.UTF8;
        private readonly Thread sendThread;
        private readonly Timer timer;
        private bool isContinueSend = true;
        private const string ServerReciveDataTopic = "DataSync/2";

        public DataSyncUtility()
        {
            dataQueue = new ConcurrentQueue<JxcSSyncUpload>();
            sendThread = new Thread(DoWork);
            sendThread.Start();

            // Rows that were already tried more than once but are not marked uploaded go back to
            // UploadTime 1 with LastUploadTime now, which restarts their wait at 3 seconds; rows
            // marked uploaded are deleted.
            string sql = "update jxc_s_syncupload set uploadtime=1,LastUploadTime=now() where uploadtime>1 and isupload=0;" +
                "DELETE FROM jxc_s_syncupload where isupload=1;";
            DBHelper.ExecuteNonQuery(sql, System.Data.CommandType.Text, null);
            timer = new Timer
            {
                Interval = 30000
            };


            timer.Elapsed += new ElapsedEventHandler((obj, arg) =>
            {
                // Stopping the timer before loading and restarting it in finally keeps a slow
                // query from overlapping the next tick. Exceptions are swallowed so the timer
                // keeps running until Dispose.
                timer.Stop();
                try
                {
                    LoadDbSyncData();
                }
                catch
                {
                }
                finally
                {
                    if (isContinueSend)
                    {
                        timer.Start();
                    }
                }

            });

            timer.Start();
        }

        private void DoWork()
        {
            while (isContinueSend)
            {
                try
                {
                    if (dataQueue.Count > 0)
                    {
                        dataQueue.TryDequeue(out JxcSSyncUpload dataItem);
                        if (dataItem == null)
                            continue;

                        // The sent copy always carries UploadTime 1, whatever the row holds; the
                        // stored count is raised separately below.
                        dataItem.UploadTime = 1;
                        string content = JsonConvert.SerializeObject(dataItem);
                        byte[] buffData = Encoding.GetBytes(content);
                        EmqUtility.Instance.Send(ServerReciveDataTopic, buffData);

                        // Runs only after Send returns, so a Send exception leaves the count and
                        // LastUploadTime unchanged.
                        string updateTimeSql = string.Format("update Jxc_S_SyncUpload set UploadTime=UploadTime+1,LastUploadTime=now() where id={0} ", dataItem.Id);
                        DBHelper.ExecuteNonQuery(updateTimeSql, System.Data.CommandType.Text, null);
                    }
                }
                catch
                {
                    continue;
                }

                Thread.Sleep(10);
            }
        }

        public void Add(JxcSSyncUpload data)
        {
            dataQueue.Enqueue(data);
        }

        public void Dispose()
        {
            // Clearing the flag ends the send loop after its current pass; the timer is stopped.
            isContinueSend = false;
            timer.Stop();
            timer.Dispose();
        }

        private void LoadDbSyncData()
        {
            // Due rows are not uploaded, have status below 10 and UploadTime below 11, and were
            // either never tried or last tried more than 3^UploadTime seconds ago, e.g. 9 seconds
            // at UploadTime 2, and 59049 seconds (about 16.4 hours) at UploadTime 10. At most ten
            // rows are taken, lowest Id first, each with CorpCode from jxc_s_corpinfo as RegCode.
            string sql = "select Jxc_S_SyncUpload.*,jxc_s_corpinfo.CorpCode as RegCode from Jxc_S_SyncUpload,jxc_s_corpinfo where Jxc_S_SyncUpload.IsUpload=0 and Jxc_S_SyncUpload.status<10 and case when LastUploadTime is NULL then 1=1 else  DATE_ADD(NOW(),INTERVAL -pow(3,UploadTime) second)>LastUploadTime end and UploadTime<11 ORDER BY Id LIMIT 0,10;";
            var list = DBHelper.ReaderToList<JxcSSyncUpload>(sql, System.Data.CommandType.Text, null);
            if (list?.Count <= 0) return;
            foreach (var item in list)
            {
                Add(item);
            }
        }
    }
}
