using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Elralor.Data.Sync.Center.Jst;
using Elralor.Data.Sync.Center.Jst.Entity;
using Elralor.Data.Sync.Center.Jst.Util;
using Evsatra.Base.DBUtility;
using Evsatra.Base.Utility;
using Xunit;

namespace ServicesB.Tests
{
    /// <summary>
    /// 016's upload jobs as SyncJob runs them (JstDataUtil.Exec), against the JuShuiTan open API played on a free
    /// port that the plug-in's Config/Jst/App.Config names, on two goods of the test's own.
    /// </summary>
    public class JstUploadTests : IDisposable
    {
        static readonly List<string> Posts = new List<string>();
        static bool NoItems;
        static bool Paged, SecondPageFails;
        static readonly int Port = StartApi();

        static int StartApi()
        {
            var free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            var http = new HttpListener();
            http.Prefixes.Add($"http://127.0.0.1:{port}/");
            http.Start();
            new Thread(() =>
            {
                while (true)
                {
                    var c = http.GetContext();
                    string body = new StreamReader(c.Request.InputStream, Encoding.UTF8).ReadToEnd();
                    lock (Posts) Posts.Add(c.Request.QueryString["method"] + " " + body);
                    byte[] reply = Encoding.UTF8.GetBytes(c.Request.QueryString["method"] == "orders.single.query" ? OrdersModifiedIn(body)
                        : "{\"code\":0,\"issuccess\":true,\"msg\":\"\"}");
                    if (SecondPageFails && body.Contains("\"page_index\":2")) c.Response.StatusCode = 500;
                    c.Response.ContentType = "application/json; charset=utf-8";
                    c.Response.OutputStream.Write(reply, 0, reply.Length);
                    c.Response.Close();
                }
            }) { IsBackground = true }.Start();
            string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config", "Jst");
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, "App.Config"), "<?xml version=\"1.0\" encoding=\"utf-8\"?><configuration><appSettings>" +
                $"<add key=\"JstUrl\" value=\"http://127.0.0.1:{port}/api/open/query.aspx\" /></appSettings></configuration>");
            return port;
        }

        /// <summary>The shop's two sent orders, modified a day and an hour ago: those modified in the asked window.</summary>
        static string OrdersModifiedIn(string body)
        {
            var window = Newtonsoft.Json.Linq.JObject.Parse(body);
            var orders = new[] { 2400101, 2400102 }.Select((id, i) => new { o_id = id, items = NoItems ? null : new object[0], type = "普通订单", pay_date = "2026-12-14 10:20:00", modified = DateTime.Now.AddHours(i == 0 ? -24 : -1).ToString("yyyy-MM-dd HH:mm:ss") })
                .Where(o => string.CompareOrdinal(o.modified, (string)window["modified_begin"]) >= 0 && string.CompareOrdinal(o.modified, (string)window["modified_end"]) <= 0);
            // Paged: the orders come on page 1 of 2, and page 2 is empty.
            bool first = !Paged || (int)window["page_index"] == 1;
            return Newtonsoft.Json.JsonConvert.SerializeObject(new { code = 0, issuccess = true, msg = "", has_next = Paged && first, orders = first ? orders : orders.Take(0) });
        }

        static SqlConfig Job(string key) => ConfigHelper.SyncConfig.Configs.Single(x => x.Key == key);
        static readonly SqlConfig Goods = Job("jushuitan.itemsku.upload");
        static readonly SqlConfig Stock = Job("jushuitan.inventory.upload");

        static List<string> PostsOf(SqlConfig job)
        {
            lock (Posts) return Posts.Where(x => x.StartsWith(job.Method + " ")).ToList();
        }

        static string Flag(SqlConfig job, string goodCode)
        {
            return new SqliteUtil(job.CacheDbName).ExecuteScalar($"select Flag from jxc_good_baseinfo where GoodCode='{goodCode}'", CommandType.Text, null)?.ToString();
        }

        static void DropSnapshots()
        {
            foreach (var job in ConfigHelper.SyncConfig.Configs)
                File.Delete(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Cache", "Jst", job.CacheDbName));
        }

        public JstUploadTests()
        {
            Assert.True(Port > 0);
            DbConst.GetInstance().InitDbConst(ConfigurationManager.ConnectionStrings["connStr"].ConnectionString);
            DbConst.GetInstance().Port = Environment.GetEnvironmentVariable("JXC_TEST_PORT") ?? DbConst.GetInstance().Port;
            ConfigHelper.CnnStr = DBFactory.GetConnStr();
            DropSnapshots();
            DBHelper.ExecuteNonQuery("insert into jxc_good_baseinfo(GoodCode,GoodName,SalePrice,Cost,Unit,State,StkQty,YbMapStatus) " +
                "values('JST24A','同步测试甲',12.5,8,'盒',1,30,20),('JST24B','同步测试乙',9.9,6,'袋',1,45,20)");
        }

        public void Dispose()
        {
            DBHelper.ExecuteNonQuery("delete from jxc_good_baseinfo where GoodCode in ('JST24A','JST24B')");
            DBHelper.ExecuteNonQuery("delete from jxc_s_keyvalue where T='Jst' and K='Wms' and V='24001'");
            DBHelper.ExecuteNonQuery("delete from jxc_trd_outordermain where OutOrderNo in (2400101,2400102)");
            DropSnapshots();
        }

        /// <summary>
        /// The first run snapshots the goods (Flag 10), the second sends them and records the reply (+900), the next
        /// compares the sent rows as unchanged (40) and sends nothing.
        /// </summary>
        [Fact]
        public void GoodsUploadRecordsItsStatus()
        {
            new JstDataUtil(Goods).Exec();
            Assert.Equal("10", Flag(Goods, "JST24A"));
            new JstDataUtil(Goods).Exec();
            Assert.Contains(PostsOf(Goods), x => x.Contains("\"sku_id\":\"JST24A\"") && x.Contains("\"sku_id\":\"JST24B\""));
            Assert.Equal("910", Flag(Goods, "JST24A"));
            int sent = PostsOf(Goods).Count;
            new JstDataUtil(Goods).Exec();
            Assert.Equal("40", Flag(Goods, "JST24B"));
            Assert.Equal(sent, PostsOf(Goods).Count);
        }

        /// <summary>
        /// The stock upload, after the goods upload has snapshot the same table name: it sends the WMS the config
        /// form saved and each good's quantity from a snapshot of its own columns.
        /// </summary>
        [Fact]
        public void StockUploadReadsItsOwnSnapshot()
        {
            DBHelper.ExecuteNonQuery("insert into jxc_s_keyvalue(K,V,T) values('Wms','24001','Jst')");
            new JstDataUtil(Goods).Exec();
            new JstDataUtil(Stock).Exec();
            new JstDataUtil(Stock).Exec();
            string post = PostsOf(Stock).Last();
            Assert.Contains("\"wms_co_id\":24001", post);
            Assert.Contains("{\"sku_id\":\"JST24A\",\"qty\":30}", post);
            Assert.Contains("{\"sku_id\":\"JST24B\",\"qty\":45}", post);
        }

        /// <summary>A downloaded order is stored with its payment time as OutPayDate, and no currency when it carries none.</summary>
        [Fact]
        public void OrderDownloadStoresPayDate()
        {
            new JstDataUtil(Job("orders.single.query")).OrderSingleQuery();
            Assert.Equal("2026-12-14 10:20:00", DBHelper.ExecuteScalar("select cast(OutPayDate as char) from jxc_trd_outordermain where OutOrderNo=2400101").ToString());
            Assert.Equal(DBNull.Value, DBHelper.ExecuteScalar("select OutPayCurrency from jxc_trd_outordermain where OutOrderNo=2400101"));
        }

        /// <summary>A page whose orders can't be stored is asked for again at the next run, not passed over.</summary>
        [Fact]
        public void OrdersThatFailToStoreAreFetchedAgain()
        {
            NoItems = true;
            try { new JstDataUtil(Job("orders.single.query")).OrderSingleQuery(); }
            finally { NoItems = false; }
            Assert.Equal("0", DBHelper.ExecuteScalar("select count(*) from jxc_trd_outordermain where OutOrderNo in (2400101,2400102)").ToString());
            new JstDataUtil(Job("orders.single.query")).OrderSingleQuery();
            Assert.Equal("2", DBHelper.ExecuteScalar("select count(*) from jxc_trd_outordermain where OutOrderNo in (2400101,2400102)").ToString());
        }

        /// <summary>A run that stops on a failed later page resumes after the pages it stored, not on them again.</summary>
        [Fact]
        public void ARunStoppedOnALaterPageStoresNoOrderTwice()
        {
            Paged = SecondPageFails = true;
            try
            {
                new JstDataUtil(Job("orders.single.query")).OrderSingleQuery();
                SecondPageFails = false;
                new JstDataUtil(Job("orders.single.query")).OrderSingleQuery();
            }
            finally { Paged = SecondPageFails = false; }
            Assert.Equal("2", DBHelper.ExecuteScalar("select count(*) from jxc_trd_outordermain where OutOrderNo in (2400101,2400102)").ToString());
        }

        /// <summary>
        /// The tray menu's 聚水潭同步 (run with the stock job's settings) after a scheduled order download: it asks
        /// from where the download stopped, so no order is stored twice.
        /// </summary>
        [Fact]
        public void MenuAfterScheduledRunStoresNoOrderTwice()
        {
            new JstDataUtil(Job("orders.single.query")).OrderSingleQuery();
            Assert.Equal("2", DBHelper.ExecuteScalar("select count(*) from jxc_trd_outordermain where OutOrderNo in (2400101,2400102)").ToString());
            var cms = new System.Windows.Forms.ContextMenuStrip();
            new JstDataSync().Init(DBFactory.GetConnStr(), cms);
            cms.Items.OfType<System.Windows.Forms.ToolStripMenuItem>().Single(x => x.Text == "聚水潭同步").PerformClick();
            Assert.Equal("2", DBHelper.ExecuteScalar("select count(*) from jxc_trd_outordermain where OutOrderNo in (2400101,2400102)").ToString());
        }
    }
}
