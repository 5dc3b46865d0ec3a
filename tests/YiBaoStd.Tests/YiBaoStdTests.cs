/*
 * Tests the insurance module: SM4 encryption, the factory's choice of classes for each access
 * type, and uploads run against a scratch MySQL database and a local HTTP listener that stands in
 * for the centre. YbSyncCutOffTests creates a database for each test and builds the tables the
 * uploads read. It points GlobalConfig at that database and at FakeCentre's URL, and drops the
 * database in Dispose. Each upload test sets the access type and runs a sync. It then reads the
 * requests FakeCentre recorded and the cut-off the sync stored in jxc_s_keyvalue, which the next
 * run starts from.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using EvsaTra.Elralor.YiBao.Std;
using EvsaTra.Elralor.YiBao.Std.Util.SM;
using EvsaTra.Elralor.YiBao.Std.YbHelper;
using Evsatra.Base.DBUtility;
using Evsatra.Base.Utility;
using Newtonsoft.Json.Linq;
using Xunit;

namespace YiBaoStd.Tests
{
    public class Sm4Tests
    {
        /// <summary>
        /// Reads two hex digits per byte; an odd trailing digit is ignored by the integer division.
        /// </summary>
        static byte[] Hex(string s)
        {
            var b = new byte[s.Length / 2];
            for (int i = 0; i < b.Length; i++)
                b[i] = Convert.ToByte(s.Substring(i * 2, 2), 16);
            return b;
        }

        [Fact]
        public void Sm4_StandardVector_AndEcbRoundTrip()
        {
            // GB/T 32907 example: key = plaintext = 0123456789abcdeffedcba9876543210
            var key = Hex("0123456789abcdeffedcba9876543210");
            var sm4 = new SM4();
            var ctx = new Sm4Context { IsPadding = false };
            sm4.SetKeyEnc(ctx, key);
            // The same bytes serve as the key and as the single 16-byte block, so without padding
            // the output is one block.
            Assert.Equal(Hex("681edf34d206965e86b3e94f536e4246"), sm4.Sm4CryptEcb(ctx, key));

            string secret = "1234567890abcdef";
            string cipher = SM4Utils.EncryptECB(secret, "{\"infno\":\"9001\",\"姓名\":\"张三\"}");
            // The base64 ciphertext decodes to whole 16-byte blocks, so the UTF-8 JSON was padded
            // before encryption.
            Assert.Equal(0, Convert.FromBase64String(cipher).Length % 16);
            Assert.Equal("{\"infno\":\"9001\",\"姓名\":\"张三\"}", SM4Utils.DecryptECB(secret, cipher));
            // A different key must not give the text back.
            Assert.NotEqual("{\"infno\":\"9001\",\"姓名\":\"张三\"}", SM4Utils.DecryptECB("fedcba0987654321", cipher));
        }
    }

    public class YbFactoryTests
    {
        [Theory]
        [InlineData(YbAccessType.甘肃诊所, "GanSuCommon", "GanSuSync", null)]
        [InlineData(YbAccessType.陕西诊所医保, "ShaanXiCommon", "ShaanXiSync", null)]
        [InlineData(YbAccessType.内蒙古赤峰新医保, "NeiMengGuNewCommon", "NeiMengGuNewSync", null)]
        [InlineData(YbAccessType.山东诊所, null, null, "ShanDongData")]
        [InlineData(YbAccessType.河南医保, null, null, null)]
        public void Factory_PicksProvinceClassesByAccessType(YbAccessType flag, string ybBase, string sync, string data)
        {
            // The factory reads the access type from the shared GlobalConfig, so each case
            // overwrites it first.
            GlobalConfig.Instance.Org = new OrgInfo { Flag = flag };
            Assert.Equal(ybBase, YbFactory.CreateYbBase()?.GetType().Name);
            Assert.Equal(data, YbFactory.CreateYbData()?.GetType().Name);
            if (sync != null)
            {
                // A connection string is set before CreateSync for the types that have a sync
                // class.
                GlobalConfig.Instance.CnnStr = "Data Source=127.0.0.1";
                Assert.Equal(sync, YbFactory.CreateSync().GetType().Name);
            }
            else
                Assert.Null(YbFactory.CreateSync());
        }
    }

    /// <summary>
    /// Stands for the insurance centre on this machine: answers each POST with the given infcode
    /// and keeps the request bodies.
    /// </summary>
    sealed class FakeCentre : IDisposable
    {
        readonly HttpListener listener = new HttpListener();
        public readonly List<JObject> Requests = new List<JObject>();
        public readonly string Url;
        public int InfCode;

        public FakeCentre()
        {
            // Port 0 asks the OS for a free loopback port; the probe is stopped so HttpListener
            // can take that port.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Url = "http://127.0.0.1:" + port + "/";
            listener.Prefixes.Add(Url);
            listener.Start();
            // The thread is marked background so it does not keep the test process alive.
            new Thread(Serve) { IsBackground = true }.Start();
        }

        void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext ctx;
                // GetContext throws once the listener is closed, which ends the loop and the
                // thread.
                try { ctx = listener.GetContext(); } catch { return; }
                using (var reader = new StreamReader(ctx.Request.InputStream, Encoding.UTF8))
                    lock (Requests) Requests.Add(JObject.Parse(reader.ReadToEnd()));
                // An infcode of 0 gets an empty err_msg, and any other value gets a rejection
                // message.
                var body = Encoding.UTF8.GetBytes("{\"infcode\":" + InfCode + ",\"err_msg\":\"" + (InfCode == 0 ? "" : "拒绝") + "\",\"output\":{}}");
                ctx.Response.ContentType = "application/json";
                ctx.Response.OutputStream.Write(body, 0, body.Length);
                ctx.Response.Close();
            }
        }

        /// <summary>
        /// Closing the listener stops Serve through the GetContext exception.
        /// </summary>
        public void Dispose() => listener.Close();
    }

    /// <summary>
    /// The 3503 purchase upload against a scratch database: the window from the saved cut-off to the
    /// newest purchase time, mapped goods only, and where the cut-off is left afterwards.
    /// </summary>
    public class YbSyncCutOffTests : IDisposable
    {
        /// <summary>
        /// A random name gives each test, which xUnit runs on a new instance, its own fresh
        /// database.
        /// </summary>
        readonly string dbName = "ybstd_test_" + Guid.NewGuid().ToString("N").Substring(0, 8);
        readonly FakeCentre centre = new FakeCentre();
        /// <summary>
        /// The culture is saved so Dispose can restore the one the thread had.
        /// </summary>
        readonly CultureInfo culture = Thread.CurrentThread.CurrentCulture;

        public YbSyncCutOffTests()
        {
            // the shops' machines run a Chinese Windows; the cut-off is kept in its DateTime text
            Thread.CurrentThread.CurrentCulture = new CultureInfo("zh-CN");
            DbConst.GetInstance().InitDbConst(ConfigurationManager.ConnectionStrings["connStr"].ConnectionString);
            // The database is created while DbConst still names the configured database; only then
            // is DbName switched to it.
            DBHelper.ExecuteNonQuery("create database " + dbName);
            DbConst.GetInstance().DbName = dbName;
            // G01 has a code and status 20, G02 has an empty code, and G03 has status 10. Buy
            // lines B1 and B4 are G01's, B2 is G02's and B3 is G03's, timed from 2026-01-01 10:00
            // to 2026-01-02 09:00.
            foreach (var sql in new[]
            {
                "create table jxc_good_baseinfo(GoodCode varchar(20), SBNo varchar(30), DoesType int, YbMapStatus int)",
                "create table jxc_trd_buymain(InStkNo varchar(20), OrdNo varchar(20), InvoiceNo varchar(20), OperName varchar(20))",
                "create table jxc_trd_buylist(InStkNo varchar(20), GoodCode varchar(20), GoodName varchar(50), BatchNo varchar(20), SupplierName varchar(50), Factory varchar(50), ApvNo varchar(30), MftDate datetime, UsefulDate datetime, Price decimal(10,2), Quantity decimal(10,2), AdjSubmitTime datetime)",
                "create table jxc_s_keyvalue(ID bigint auto_increment primary key, K varchar(50), V varchar(100), DV varchar(100), T varchar(50), S varchar(50))",
                "create table jxc_s_yblog(BusiCode varchar(10), Input text, Output text)",
                "insert into jxc_good_baseinfo values('G01','X0101',1,20),('G02','',0,20),('G03','X0303',0,10)",
                "insert into jxc_trd_buymain values('RK1','CG1','FP1','张三')",
                "insert into jxc_trd_buylist values" +
                "('RK1','G01','阿莫西林','B1','供货商','药厂','国药准字H1','2025-01-01','2027-01-01',12.5,10,'2026-01-01 10:00:00')," +
                "('RK1','G02','未对照','B2','供货商','药厂','','2025-01-01','2027-01-01',3,5,'2026-01-01 11:00:00')," +
                "('RK1','G03','未审核','B3','供货商','药厂','','2025-01-01','2027-01-01',3,5,'2026-01-01 12:00:00')," +
                "('RK1','G01','阿莫西林','B4','供货商','药厂','国药准字H1','2025-01-01','2027-01-01',12.5,20,'2026-01-02 09:00:00')",
            })
                DBHelper.ExecuteNonQuery(sql);
            // Read after the DbName switch, so the sync works on the scratch database.
            GlobalConfig.Instance.CnnStr = DBFactory.GetConnStr();
            // YbRequestUrl sends every request to the FakeCentre.
            GlobalConfig.Instance.Org = new OrgInfo { OrgCode = "P62000000001", OrgName = "药店", OperatorCode = "1", Operator = "张三", CenterCode = "620100", YbRequestUrl = centre.Url };
        }

        /// <summary>
        /// Returns the 3503 cut-off as stored text, which under zh-CN is written in that culture's
        /// DateTime format.
        /// </summary>
        string CutOff() => Convert.ToString(DBHelper.ExecuteScalar("select V from jxc_s_keyvalue where K='I3503' and T='YbSync'"));

        List<string> SentBatches()
        {
            var list = new List<string>();
            foreach (var r in centre.Requests)
            {
                // Every recorded request must be a 3503.
                Assert.Equal("3503", (string)r["infno"]);
                list.Add((string)r["input"]["purcinfo"]["fixmedins_bchno"]);
            }
            // The list is cleared so the next run's requests are counted on their own.
            centre.Requests.Clear();
            return list;
        }

        [Fact]
        public void GanSu3503_SendsMappedRowsOfTheWindow_ThenKeepsTheNewestTimeAsCutOff()
        {
            GlobalConfig.Instance.Org.Flag = YbAccessType.甘肃医保;
            YbFactory.CreateSync().SyncPurchases();

            // Only G01's lines B1 and B4 go out, the cut-off becomes B4's time, and each send
            // writes one log row.
            Assert.Equal(new[] { "B1", "B4" }, SentBatches());
            Assert.Equal(new DateTime(2026, 1, 2, 9, 0, 0), DateTime.Parse(CutOff()));
            Assert.Equal(2L, Convert.ToInt64(DBHelper.ExecuteScalar("select count(*) from jxc_s_yblog where BusiCode='3503'")));

            // the next run starts at the cut-off (both ends included): older rows are not sent again
            DBHelper.ExecuteNonQuery("insert into jxc_trd_buylist values('RK1','G01','阿莫西林','B5','供货商','药厂','国药准字H1','2025-01-01','2027-01-01',12.5,1,'2026-01-03 08:00:00')");
            // The inclusive start resends B4, which sits exactly at the cut-off, along with the
            // new B5.
            YbFactory.CreateSync().SyncPurchases();
            Assert.Equal(new[] { "B4", "B5" }, SentBatches());
        }

        [Fact]
        public void GuangXi3503_StopsAtTheFirstRejectedRow_AndResumesFromIt()
        {
            GlobalConfig.Instance.Org.Flag = YbAccessType.广西医保;
            // An infcode of -1 makes the centre reject every request.
            centre.InfCode = -1;
            YbFactory.CreateSync().SyncPurchases();

            // The first rejection ends the run, and the cut-off stays at B1's time so the next run
            // starts there.
            Assert.Equal(new[] { "B1" }, SentBatches());
            Assert.Equal("2026-01-01 10:00:00", CutOff());

            centre.InfCode = 0;
            // Once accepted, B1 is sent again and B4 follows.
            YbFactory.CreateSync().SyncPurchases();
            Assert.Equal(new[] { "B1", "B4" }, SentBatches());
            Assert.Equal(new DateTime(2026, 1, 2, 9, 0, 0), DateTime.Parse(CutOff()));
        }

        /// <summary>The input node the centre received for one call sent as the helpers send it.</summary>
        JObject Sent(string infno, object input)
        {
            // Posts through the same client the helpers use, so the recorded body shows the keys
            // actually sent.
            StdYbClient.Post(infno, new EvsaTra.Elralor.YiBao.Std.Entity.GanSuRequest.RequestData<object> { infno = infno, input = input });
            // Each call must produce exactly one request.
            var body = Assert.Single(centre.Requests);
            centre.Requests.Clear();
            return (JObject)body["input"];
        }

        /// <summary>The request wrappers send each field under the platform's key: 2208's visit and person, 3507's batch
        /// number as text (GanSu, GuangXi, GuangDong), 3204's event under data, SiChuan 2202's person number.</summary>
        [Fact]
        public void RequestsSendTheirFieldsUnderThePlatformsKeys()
        {
            var data = Sent("2208", new EvsaTra.Elralor.YiBao.Std.Entity.GanSuRequest.RequestData2208
            { data = new EvsaTra.Elralor.YiBao.Std.Entity.GanSuRequest.SettlementRequestData { setl_id = "S1", mdtrt_id = "M1", psn_no = "P1" } })["data"];
            Assert.Equal("M1", (string)data["mdtrt_id"]);
            Assert.Equal("P1", (string)data["psn_no"]);
            // GanSu's 3507 nests the batch number under data, while GuangXi and GuangDong put it
            // directly in input.
            Assert.Equal("B20260101", (string)Sent("3507", new EvsaTra.Elralor.YiBao.Std.Entity.GanSuRequest.InvoiceDataRequest3507
            { data = new EvsaTra.Elralor.YiBao.Std.Entity.GanSuRequest.Data3507 { fixmedins_bchno = "B20260101", inv_data_type = "1" } })["data"]["fixmedins_bchno"]);
            Assert.Equal("B20260101", (string)Sent("3507", new EvsaTra.Elralor.YiBao.Std.Entity.GuangXiRequest.Data3507 { fixmedins_bchno = "B20260101", inv_data_type = "1" })["fixmedins_bchno"]);
            Assert.Equal("B20260101", (string)Sent("3507", new EvsaTra.Elralor.YiBao.Std.Entity.GuangDongRequest.Data3507 { fixmedins_bchno = "B20260101", inv_data_type = "1" })["fixmedins_bchno"]);
            var input = Sent("3204", new EvsaTra.Elralor.YiBao.Std.Entity.JiangXiRequest.ClaimEventRequest
            { data = new EvsaTra.Elralor.YiBao.Std.Entity.JiangXiRequest.ClaimEventData { clr_appy_evt_id = "E1" } });
            // The ?[] keeps a missing data node from throwing, so the assertion fails with a plain
            // mismatch.
            Assert.Equal("E1", (string)input["data"]?["clr_appy_evt_id"]);
            data = Sent("2202", new EvsaTra.Elralor.YiBao.Std.Entity.SiChuanRequest.MdtrtQueryRequest
            { data = new EvsaTra.Elralor.YiBao.Std.Entity.SiChuanRequest.MdtrtQueryData { psn_no = "P1" } })["data"];
            Assert.Equal("P1", (string)data["psn_no"]);
        }

        public void Dispose()
        {
            centre.Dispose();
            // Switches back to the mysql database before the drop, so later connections no longer
            // name the scratch one.
            DbConst.GetInstance().DbName = "mysql";
            DBHelper.ExecuteNonQuery("drop database " + dbName);
            // Puts back the culture saved at construction.
            Thread.CurrentThread.CurrentCulture = culture;
        }

        [Fact]
        public void DeptSearch_FindsADepartmentByPartOfItsName()
        {
            // utf8mb4 lets the Chinese department names be stored and matched.
            DBHelper.ExecuteNonQuery("create table jxc_yb_deptinfo(dept_codg varchar(30), dept_name varchar(50), caty varchar(20), upload_state int) default charset=utf8mb4");
            DBHelper.ExecuteNonQuery("insert into jxc_yb_deptinfo values('D801','内科门诊','A03',10),('D802','外科门诊','A04',10)");

            var found = new EvsaTra.Elralor.YiBao.Std.Data.Jxc_yb_DeptinfoService().GetDeptInfo("内科");
            // "内科" is part of D801's name and absent from D802's.
            Assert.Equal(new[] { "D801" }, found.ConvertAll(d => d.dept_codg).ToArray());
        }

        [Fact]
        public void ShaanXi3501_SendsChecksSubmittedInTheWindow_AndKeepsTheCutOffWhenOneIsRejected()
        {
            GlobalConfig.Instance.Org.Flag = YbAccessType.陕西诊所医保;
            // B1 was first checked at 09:00, checked at 10:00 on 2026-01-01, and submitted at
            // 2026-01-02 09:00.
            DBHelper.ExecuteNonQuery("create table jxc_trd_chklist(GoodCode varchar(20), GoodName varchar(50), BatchNo varchar(20), ChkTime datetime, ActualQty decimal(10,2), MftDate datetime, UsefulDate datetime, FirstChkTime datetime, AdjSubmitTime datetime)");
            DBHelper.ExecuteNonQuery("insert into jxc_trd_chklist values('G01','阿莫西林','B1','2026-01-01 10:00:00',8,'2025-01-01','2027-01-01','2026-01-01 09:00:00','2026-01-02 09:00:00')");
            centre.InfCode = -1;
            YbFactory.CreateSync().SyncSalesRecords();

            Assert.Equal("B1", (string)Assert.Single(centre.Requests)["input"]["invinfo"]["fixmedinsBchno"]);
            Assert.Equal("2000-01-01", Convert.ToString(DBHelper.ExecuteScalar("select V from jxc_s_keyvalue where K='I3501' and T='YbSync'")));

            centre.Requests.Clear();
            centre.InfCode = 0;
            YbFactory.CreateSync().SyncSalesRecords();
            Assert.Single(centre.Requests);
            // Once accepted, the cut-off moves to the submit time, not either of the check times.
            Assert.Equal(new DateTime(2026, 1, 2, 9, 0, 0), DateTime.Parse(Convert.ToString(DBHelper.ExecuteScalar("select V from jxc_s_keyvalue where K='I3501' and T='YbSync'"))));
        }
    }
}
