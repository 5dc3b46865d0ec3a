/*
 * Starts the sync client once for the whole class against a TestBroker on a free port, then plays
 * the server. It publishes commands and receipts on the store's DataSync topics and reads what the
 * client publishes back. Commands go down on topic 2, and the client answers on topics 3 and 4 as
 * "code 1 id", or "code 0 id" when a run fails. Messages on those same topics sent to the client
 * set the status of jxc_s_syncupload rows. Each test uses a random Id and deletes its rows in
 * finally.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Threading;
using DataSyncHelper = EvsaTra.Socket.DataSync.Client.DataSyncHelper;
using Evsatra.Base.DBUtility;
using Newtonsoft.Json;
using Xunit;

namespace PartsB.Tests
{
    /// <summary>054's sync client, started as its host starts it, on a broker listening on a free port.</summary>
    public sealed class SyncClientFixture : IDisposable
    {
        public readonly TestBroker Broker = new TestBroker();
        public readonly string RegCode;

        public SyncClientFixture()
        {
            TestSupport.Init();
            // EmqPort must name the broker's port before ClientStart connects.
            TestSupport.SetAppSetting("EmqPort", Broker.Port.ToString());
            // The topics begin with the first corp code, so the fixture reads the same value to
            // build and match them.
            RegCode = DBHelper.ExecuteScalar("select CorpCode from jxc_s_corpinfo limit 0,1")?.ToString();
            DataSyncHelper.ClientStart();
        }

        public void Dispose()
        {
            DataSyncHelper.ClientDisponse();
            // the broker connection (031's EmqUtility holds it for the process) goes with the broker: no reader is left waiting
            var emq = typeof(Evsatra.Base.Utility.EmqUtility);
            ((System.Net.Sockets.TcpClient)emq.GetField("client", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(Evsatra.Base.Utility.EmqUtility.Instance))?.Close();
            Broker.Dispose();
        }
    }

    public class SocketDataSyncTests : IClassFixture<SyncClientFixture>
    {
        readonly SyncClientFixture f;
        public SocketDataSyncTests(SyncClientFixture f) { this.f = f; }

        /// <summary>
        /// Ids run from 9000000000001 up to 9000000000000 plus int.MaxValue minus one, well within
        /// a long.
        /// </summary>
        static long NewId() => 9000000000000L + new Random().Next(1, int.MaxValue);

        /// <summary>A command as the server pushes it: ExecuteNonQuery with its parameters in JSON.</summary>
        static string Command(long id, string sql, params DbParameter[] ps)
        {
            // The field names, Parmas1 and Params2 to Params4, must match what the client reads;
            // the command type and the parameter list are each JSON inside this JSON, and
            // ParamsType names the three arguments in order.
            return JsonConvert.SerializeObject(new
            {
                Id = id,
                MethodName = "ExecuteNonQuery",
                Parmas1 = sql,
                Params2 = JsonConvert.SerializeObject(CommandType.Text),
                Params3 = JsonConvert.SerializeObject(DBParameterUtility.ConvertParamsToModel(ps)),
                Params4 = "",
                ParamsType = "String,CommandType,DbParameters"
            });
        }

        /// <summary>
        /// Polls up to 100 more times, 200 ms apart (about 20 seconds), and returns the last value
        /// even if done never held, so the caller's assert shows what was actually there.
        /// </summary>
        static T WaitFor<T>(Func<T> read, Func<T, bool> done)
        {
            T v = read();
            for (int i = 0; i < 100 && !done(v); i++) { Thread.Sleep(200); v = read(); }
            return v;
        }

        [Fact]
        public void PushedCommandIsStoredRunAndAcknowledgedOnce()
        {
            long id = NewId();
            string k = "sync" + id;
            // With the not-exists guard a second run could not add a row, so the redelivery check
            // rests on topic 4 staying silent.
            string sql = "insert into jxc_s_keyvalue(K,V,DV,T,S) select ?K,?V,'','PartsB','054 下行同步' from dual where not exists(select 1 from jxc_s_keyvalue where K=?K)";
            string msg = Command(id, sql, DBFactory.CreateParameter("?K", DbType.String, k), DBFactory.CreateParameter("?V", DbType.String, "1"));
            try
            {
                f.Broker.Publish(f.RegCode + "/DataSync/2", msg);
                // Matching on the id ending skips messages that belong to other tests on the same
                // topic.
                Assert.Equal(f.RegCode + " 1 " + id, f.Broker.Next(f.RegCode + "/DataSync/3", m => m.EndsWith(" " + id)));
                Assert.Equal(f.RegCode + " 1 " + id, f.Broker.Next(f.RegCode + "/DataSync/4", m => m.EndsWith(" " + id)));
                Assert.Equal("1", DBHelper.ExecuteScalar("select V from jxc_s_keyvalue where K=?K", CommandType.Text, new[] { DBFactory.CreateParameter("?K", k) })?.ToString());
                // kept whole for the reload after a restart
                Assert.Equal(sql, DBHelper.ExecuteScalar("select Parmas1 from jxc_s_syncdown where Id=" + id)?.ToString());

                // delivered again: acknowledged, not run twice
                f.Broker.Publish(f.RegCode + "/DataSync/2", msg);
                Assert.NotNull(f.Broker.Next(f.RegCode + "/DataSync/3", m => m.EndsWith(" " + id)));
                // The last argument gives a shorter wait, since silence is the expected outcome
                // here.
                Assert.Null(f.Broker.Next(f.RegCode + "/DataSync/4", m => m.EndsWith(" " + id), 2));
                Assert.Equal("1", DBHelper.ExecuteScalar("select count(*) from jxc_s_keyvalue where K=?K", CommandType.Text, new[] { DBFactory.CreateParameter("?K", k) }).ToString());
            }
            finally
            {
                DBHelper.ExecuteNonQuery("delete from jxc_s_syncdown where Id=" + id);
                DBHelper.ExecuteNonQuery("delete from jxc_s_keyvalue where K=?K", CommandType.Text, new[] { DBFactory.CreateParameter("?K", k) });
            }
        }

        /// <summary>A pushed command that has run is not run again at the next start (which loads the commands not yet run).</summary>
        [Fact]
        public void RunCommandIsNotRunAgainAtTheNextStart()
        {
            long id = NewId();
            string k = "sync" + id;
            try
            {
                f.Broker.Publish(f.RegCode + "/DataSync/2", Command(id, "insert into jxc_s_keyvalue(K,V,DV,T,S) values(?K,'1','','PartsB','054 下行同步')", DBFactory.CreateParameter("?K", DbType.String, k)));
                Assert.Equal(f.RegCode + " 1 " + id, f.Broker.Next(f.RegCode + "/DataSync/4", m => m.EndsWith(" " + id)));
                // Restarting makes the client load the stored commands not yet run, and this one
                // has already run.
                DataSyncHelper.ClientDisponse();
                DataSyncHelper.ClientStart();
                // This insert has no guard, so running it again would have added a second row.
                Assert.Null(f.Broker.Next(f.RegCode + "/DataSync/4", m => m.EndsWith(" " + id), 3));
                Assert.Equal("1", DBHelper.ExecuteScalar("select count(*) from jxc_s_keyvalue where K=?K", CommandType.Text, new[] { DBFactory.CreateParameter("?K", k) }).ToString());
            }
            finally
            {
                DBHelper.ExecuteNonQuery("delete from jxc_s_syncdown where Id=" + id);
                DBHelper.ExecuteNonQuery("delete from jxc_s_keyvalue where K=?K", CommandType.Text, new[] { DBFactory.CreateParameter("?K", k) });
            }
        }

        [Fact]
        public void FailingCommandIsReportedAsFailed()
        {
            long id = NewId();
            try
            {
                // The table does not exist, so the run fails and topic 4 reports 0 in place of 1.
                f.Broker.Publish(f.RegCode + "/DataSync/2", Command(id, "update partsb_no_such_table set V=1"));
                Assert.Equal(f.RegCode + " 0 " + id, f.Broker.Next(f.RegCode + "/DataSync/4", m => m.EndsWith(" " + id)));
            }
            finally
            {
                DBHelper.ExecuteNonQuery("delete from jxc_s_syncdown where Id=" + id);
            }
        }

        /// <summary>The server's receipts for this store's uploads: received = 10, run = 20; another store's are ignored.</summary>
        [Fact]
        public void UploadReceiptsSetTheStatus()
        {
            var ids = new List<long>();
            try
            {
                for (int i = 0; i < 3; i++)
                    ids.Add(Convert.ToInt64(DBHelper.ExecuteScalar("insert into jxc_s_syncupload(MethodName,Status,IsUpload) values('ExecuteNonQuery',0,0);select LAST_INSERT_ID();")));
                Func<long, int> status = id => Convert.ToInt32(DBHelper.ExecuteScalar("select Status from jxc_s_syncupload where Id=" + id));

                f.Broker.Publish(f.RegCode + "/DataSync/3", f.RegCode + " 1 " + ids[0]);
                f.Broker.Publish(f.RegCode + "/DataSync/4", f.RegCode + " 1 " + ids[1]);
                // The "X" prefix means the code no longer matches this store, so this receipt must
                // leave the third row at 0.
                f.Broker.Publish(f.RegCode + "/DataSync/4", "X" + f.RegCode + " 1 " + ids[2]);
                // The status is set on the client's own thread, so it is polled rather than read
                // once.
                Assert.Equal(10, WaitFor(() => status(ids[0]), s => s == 10));
                Assert.Equal(20, WaitFor(() => status(ids[1]), s => s == 20));
                // Read once, after both polls finished, because the ignored receipt was published
                // before the other two were seen.
                Assert.Equal(0, status(ids[2]));
            }
            finally
            {
                foreach (long id in ids)
                    DBHelper.ExecuteNonQuery("delete from jxc_s_syncupload where Id=" + id);
            }
        }
    }
}
