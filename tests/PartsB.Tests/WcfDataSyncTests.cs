using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net;
using System.ServiceModel;
using System.Text;
using System.Threading;
using EvsaTra.Base.Wcf.DataSync;
using EvsaTra.Base.Wcf.DataSync.WcfDbSync;
using Evsatra.Base.DBUtility;
using Newtonsoft.Json;
using Xunit;

namespace PartsB.Tests
{
    /// <summary>The chain data server's upload contract, as 017's client reaches it.</summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, UseSynchronizationContext = false)]
    public class ChainSyncService : IDbSync
    {
        /// <summary>
        /// Every upload call returns this value. The single service instance is shared by all tests
        /// in the class, so the refusing test resets it to true in finally.
        /// </summary>
        public bool Accept = true;
        /// <summary>
        /// Gets one entry per SyncInsertUpdate call, in arrival order, under its own lock because
        /// calls arrive on WCF threads while the test thread reads.
        /// </summary>
        public readonly List<KeyValuePair<string, DataTable>> Received = new List<KeyValuePair<string, DataTable>>();
        public string[] CheckColumns;

        /// <summary>
        /// Because the behaviour sets UseSynchronizationContext to false, calls run on WCF's own
        /// threads instead of waiting on a context of the test thread. Only the last call's check
        /// columns are kept.
        /// </summary>
        public bool SyncInsertUpdate(DataTable table, string tableName, string[] checkColumns)
        {
            lock (Received) Received.Add(new KeyValuePair<string, DataTable>(tableName, table));
            CheckColumns = checkColumns;
            return Accept;
        }

        public List<string> Values(string table, string column)
        {
            // Rows from every call for that table are flattened in call order and the column is
            // turned to text, so a table sent in pages of two reads back as one list.
            lock (Received)
                return Received.Where(r => r.Key == table).SelectMany(r => r.Value.Rows.Cast<DataRow>()).Select(r => r[column].ToString()).ToList();
        }

        /// <summary>
        /// Every other contract member throws, so a sync that takes another route fails the test.
        /// </summary>
        public string[] SyncGoodBaseInfo(jxc_good_baseinfo[] baseInfos) { throw new NotSupportedException(); }
        public int[] SyncGoodBatch(jxc_good_batch[] goodBatches) { throw new NotSupportedException(); }
        public int[] SyncMember(jxc_b_member[] members) { throw new NotSupportedException(); }
        public string[] SyncSaleMain(jxc_trd_salemain[] salemains) { throw new NotSupportedException(); }
        public string[] SyncSaleList(jxc_trd_salelist[] salelists) { throw new NotSupportedException(); }
        public string[] SyncBuyMain(jxc_trd_buymain[] buymains) { throw new NotSupportedException(); }
        public string[] SyncBuyList(jxc_trd_buylist[] buylists) { throw new NotSupportedException(); }
        public string[] SyncChkMain(jxc_trd_chkmain[] chkmains) { throw new NotSupportedException(); }
        public string[] SyncChkList(jxc_trd_chklist[] chklists) { throw new NotSupportedException(); }
        public bool SyncInsertQuick(DataTable table, string tableName) { throw new NotSupportedException(); }
        public bool SyncInsert(DataTable table, string tableName, string[] checkColumns) { throw new NotSupportedException(); }
    }

    /// <summary>
    /// The corp-config server (SyncConfigServer) with the sync config and client script it names, and the chain's
    /// upload service, each on a free port.
    /// </summary>
    public sealed class ChainSyncFixture : IDisposable
    {
        public readonly ChainSyncService Service = new ChainSyncService();
        /// <summary>
        /// Served as the client script and compared with what the client reports having fetched.
        /// </summary>
        public const string Script = "drop procedure if exists partsb_probe";
        readonly ServiceHost host;
        readonly HttpListener http = new HttpListener();

        public ChainSyncFixture()
        {
            TestSupport.Init();
            // Uses two separate free ports, one for the plain HTTP pages and one for the WCF
            // endpoint.
            string web = "http://127.0.0.1:" + TestSupport.FreePort();
            string wcf = "http://127.0.0.1:" + TestSupport.FreePort() + "/DbSync.svc";
            host = new ServiceHost(Service);
            // MaxReceivedMessageSize at int.MaxValue lifts the binding's size limit, so large
            // uploaded tables are not rejected.
            host.AddServiceEndpoint(typeof(IDbSync), new BasicHttpBinding { MaxReceivedMessageSize = int.MaxValue }, wcf);
            host.Open();

            // Keys are exact request paths. GetCorpConfig answers with ResultCode "0" and the
            // three addresses the client follows next.
            var pages = new Dictionary<string, string>
            {
                ["/api/MainApi/GetCorpConfig"] = JsonConvert.SerializeObject(new { ResultCode = "0", Data = new { ChainSyncUrl = wcf, ChainSyncConfigUrl = web + "/config", ChainSyncClientRunSqlUrl = web + "/script" } }),
                ["/script"] = Script,
                ["/config"] = JsonConvert.SerializeObject(new
                {
                    QuickDatas = new[] { new {
                        // Count 2 makes the quick upload go through the rows two at a time. The
                        // query only sees rows tagged PartsB017, and the ID of the last accepted
                        // row becomes the mark stored under this Key.
                        Key = "PartsB017", KeyDefaultValue = 0, Count = 2, RemoteTable = "jxc_s_keyvalue", RemoteCheckColumns = new[] { "K" },
                        SqlForMaxTime = "select max(ID) from jxc_s_keyvalue where T='PartsB017'",
                        SqlForSyncData = "select ID,K,V from jxc_s_keyvalue where T='PartsB017' and ID > {0} and ID <= {1} order by ID limit {2},{3}" } },
                    DelayDatas = new[] { new {
                        // Each delayed entry selects only test bills not yet at rptstatus 20.
                        // After upload it sets them to 20 by TranNo, which keeps them from being
                        // sent again.
                        Key = "", Count = 50, RemoteTable = "jxc_trd_tranoutreceivemain", RemoteCheckColumns = new[] { "TranNo" }, MethodIndex = 0,
                        SqlForMaxTime = "select max(Id) from jxc_trd_tranoutreceivemain",
                        SqlForSyncData = "select Id,TranNo from jxc_trd_tranoutreceivemain where TranNo like 'PB017%' and rptstatus<>20 and Id <= {0} limit {1},{2}",
                        UpdateCheckColumn = "TranNo",
                        SqlForUpdateStatus = "update jxc_trd_tranoutreceivemain set rptstatus=20 where TranNo in ({0})" },
                      new {
                        Key = "", Count = 50, RemoteTable = "jxc_trd_tranoutsendmain", RemoteCheckColumns = new[] { "TranNo" }, MethodIndex = 0,
                        SqlForMaxTime = "select max(Id) from jxc_trd_tranoutsendmain",
                        SqlForSyncData = "select Id,TranNo from jxc_trd_tranoutsendmain where TranNo like 'PB017%' and rptstatus<>20 and Id <= {0} limit {1},{2}",
                        UpdateCheckColumn = "TranNo",
                        SqlForUpdateStatus = "update jxc_trd_tranoutsendmain set rptstatus=20 where TranNo in ({0})" } }
                })
            };
            http.Prefixes.Add(web + "/");
            http.Start();
            // GetContext throws once Dispose closes the listener, which ends this background
            // thread.
            new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        var ctx = http.GetContext();
                        // A path not in pages leaves page null, which gives a 404 with an empty
                        // body.
                        pages.TryGetValue(ctx.Request.Url.AbsolutePath, out string page);
                        byte[] body = Encoding.UTF8.GetBytes(page ?? "");
                        ctx.Response.StatusCode = page == null ? 404 : 200;
                        ctx.Response.OutputStream.Write(body, 0, body.Length);
                        ctx.Response.Close();
                    }
                }
                catch (Exception) { }   // closed
            }) { IsBackground = true }.Start();
            // Set last, once both servers are listening, so the code under test only finds
            // addresses that answer.
            TestSupport.SetAppSetting("SyncConfigServer", web);
        }

        public void Dispose()
        {
            host.Close();
            http.Close();
        }
    }

    /// <summary>017's day-end sync (日清) as 044's WinSyncClear runs it: client script, then the quick and the delayed uploads.</summary>
    public class WcfDataSyncTests : IClassFixture<ChainSyncFixture>
    {
        /// <summary>
        /// IClassFixture gives all tests of this class the same fixture, so Accept and Received are
        /// shared between them.
        /// </summary>
        readonly ChainSyncFixture f;
        public WcfDataSyncTests(ChainSyncFixture f) { this.f = f; }

        /// <summary>
        /// Eight hex characters of a new GUID keep this run's keys and bill numbers apart from
        /// those of any earlier run.
        /// </summary>
        static readonly string Run = Guid.NewGuid().ToString("N").Substring(0, 8);

        static long AddRow(string k)
        {
            // The insert and LAST_INSERT_ID run in one command on one connection, so the returned
            // ID is the new row's.
            return Convert.ToInt64(DBHelper.ExecuteScalar("insert into jxc_s_keyvalue(K,V,T) values(?k,'1','PartsB017');select LAST_INSERT_ID();", CommandType.Text, new[] { DBFactory.CreateParameter("?k", k) }));
        }

        static void AddBill(string no)
        {
            // rptstatus 0 leaves the bill pending, so the delayed query picks it up.
            DBHelper.ExecuteNonQuery("insert into jxc_trd_tranoutreceivemain(TranNo,rptstatus) values(?n,0)", CommandType.Text, new[] { DBFactory.CreateParameter("?n", no) });
        }

        static int BillStatus(string no)
        {
            return Convert.ToInt32(DBHelper.ExecuteScalar("select rptstatus from jxc_trd_tranoutreceivemain where TranNo=?n", CommandType.Text, new[] { DBFactory.CreateParameter("?n", no) }));
        }

        /// <summary>
        /// Reads the mark the quick upload keeps for PartsB017, which is null while nothing has
        /// been accepted.
        /// </summary>
        static object Mark() => DBHelper.ExecuteScalar("select V from jxc_s_keyvalue where T='DbSync' and K='PartsB017'");

        DbSync Sync()
        {
            // Cleared first so the assertions after each call see only that round's uploads.
            lock (f.Service.Received) f.Service.Received.Clear();
            var sync = new DbSync(DbSync.SyncType.Client, DBFactory.GetConnStr());
            sync.SyncQuickly();
            sync.SyncDelay();
            return sync;
        }

        static void Clean()
        {
            // Also deletes the stored mark, so a mark left over from another run cannot hide newly
            // inserted rows.
            DBHelper.ExecuteNonQuery("delete from jxc_s_keyvalue where T='PartsB017' or (T='DbSync' and K='PartsB017')");
            DBHelper.ExecuteNonQuery("delete from jxc_trd_tranoutreceivemain where TranNo like 'PB017%'");
        }

        [Fact]
        public void DayEndSyncUploadsChangedRowsAndFlagsBills()
        {
            try
            {
                Clean();
                var keys = new[] { "a", "b", "c" }.Select(x => "PB017" + Run + x).ToList();
                // Rows a, b and c get rising IDs, and c's ID is the mark expected after the
                // upload.
                long last = keys.Select(AddRow).ToList().Last();
                string bill = "PB017" + Run;
                AddBill(bill);

                var sync = Sync();

                Assert.Equal(ChainSyncFixture.Script, sync.GetClientSqlScript());
                Assert.Equal(keys, f.Service.Values("jxc_s_keyvalue", "K"));            // in pages of two
                // Three rows with Count 2 go up as a page of two and a page of one. Once both
                // pages are accepted, the mark is c's ID.
                Assert.Equal(last.ToString(), Mark()?.ToString());
                Assert.Equal(new[] { bill }, f.Service.Values("jxc_trd_tranoutreceivemain", "TranNo"));
                Assert.Equal(20, BillStatus(bill));
            }
            finally { Clean(); }
        }

        /// <summary>Every delayed table of the config goes up, not only the transfer receipts.</summary>
        [Fact]
        public void DayEndSyncUploadsEveryDelayedTable()
        {
            string bill = "PB017" + Run + "s";
            try
            {
                Clean();
                DBHelper.ExecuteNonQuery("insert into jxc_trd_tranoutsendmain(TranNo,rptstatus) values(?n,0)", CommandType.Text, new[] { DBFactory.CreateParameter("?n", bill) });

                Sync();

                Assert.Equal(new[] { bill }, f.Service.Values("jxc_trd_tranoutsendmain", "TranNo"));
                Assert.Equal("20", DBHelper.ExecuteScalar("select rptstatus from jxc_trd_tranoutsendmain where TranNo=?n", CommandType.Text, new[] { DBFactory.CreateParameter("?n", bill) })?.ToString());
            }
            finally
            {
                DBHelper.ExecuteNonQuery("delete from jxc_trd_tranoutsendmain where TranNo like 'PB017%'");
                Clean();
            }
        }

        /// <summary>A batch the server refuses stays pending and goes again; what it took is not sent twice.</summary>
        [Fact]
        public void RefusedRowsStayPendingAndTakenRowsAreNotResent()
        {
            try
            {
                Clean();
                string first = "PB017" + Run + "r1", bill = "PB017" + Run + "r";
                long id = AddRow(first);
                AddBill(bill);

                // In the refused round the row still reaches the service, but the mark stays null
                // and the bill keeps rptstatus 0.
                f.Service.Accept = false;
                Sync();
                Assert.Contains(first, f.Service.Values("jxc_s_keyvalue", "K"));
                Assert.Null(Mark());
                Assert.Equal(0, BillStatus(bill));

                f.Service.Accept = true;
                // The accepted round sends both again, so the mark becomes id and the bill is set
                // to 20.
                Sync();
                Assert.Equal(id.ToString(), Mark()?.ToString());
                Assert.Equal(20, BillStatus(bill));

                string second = "PB017" + Run + "r2";
                AddRow(second);
                // Only second lies above the mark, and the bill at 20 fails rptstatus<>20, so the
                // receipts table receives nothing.
                Sync();
                Assert.Equal(new[] { second }, f.Service.Values("jxc_s_keyvalue", "K"));
                Assert.Empty(f.Service.Values("jxc_trd_tranoutreceivemain", "TranNo"));
            }
            finally
            {
                // Reset here so a failed assertion does not leave later tests facing a refusing
                // service.
                f.Service.Accept = true;
                Clean();
            }
        }
    }
}
