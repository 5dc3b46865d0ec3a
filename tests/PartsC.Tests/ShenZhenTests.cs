/*
 * Tests the Shenzhen insurance module: serial numbers, posting to the portal, and two screens.
 * Each test gets a new database with a random name and a LocalServer playing the portal. The
 * constructor derives a server-level connection string and creates the database. It copies three
 * table structures from JXC and points SzybConfig at the portal and that database; Dispose stops
 * the portal and drops the database. Screens are driven by calling private handlers through
 * reflection. Message boxes are found by their msgbox_text field and closed from a Windows Forms
 * timer.
 */
using System;
using System.Configuration;
using System.Globalization;
using System.Threading;
using Evsatra.Base.DBUtility;
using Evsatra.Base.Utility;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using EvsaTra.Elralor.Modul.YiBao.ShenZhen;
using EvsaTra.Elralor.Modul.YiBao.ShenZhen.Entity;
using EvsaTra.Elralor.Modul.YiBao.ShenZhen.Frm;
using MySql.Data.MySqlClient;
using Xunit;

namespace PartsC.Tests
{
    /// <summary>
    /// 011: the Shenzhen insurance module against a scratch database (its tables as JXC has them) and the
    /// insurance portal played here.
    /// </summary>
    public class ShenZhenTests : IDisposable
    {
        /// <summary>
        /// Eight random hex characters. Because xUnit makes one instance per test, no two tests
        /// share a database.
        /// </summary>
        readonly string dbName = "szyb_test_" + Guid.NewGuid().ToString("N").Substring(0, 8);
        readonly LocalServer portal = new LocalServer();
        readonly string server;

        public ShenZhenTests()
        {
            DbConst.GetInstance().InitDbConst(ConfigurationManager.ConnectionStrings["connStr"].ConnectionString);
            // An empty Database makes the connection server-level, so create database and drop
            // database can run on it. utf8mb4 matches the character set the database is created
            // with.
            server = new MySqlConnectionStringBuilder(DBFactory.GetConnStr()) { Database = "", CharacterSet = "utf8mb4" }.ConnectionString;
            Exec("create database " + dbName + " character set utf8mb4");
            // "create table … like" copies only the structure, so each test starts with empty
            // tables.
            Exec("create table " + dbName + ".jxc_s_keyvalue like JXC.jxc_s_keyvalue");
            Exec("create table " + dbName + ".jxc_good_baseinfo like JXC.jxc_good_baseinfo");
            Exec("create table " + dbName + ".jxc_good_szybbaseinfo like JXC.jxc_good_szybbaseinfo");
            SzybConfig.Initial(portal.Url.Substring(7).TrimEnd('/'), "", "H0001", "", server + ";Database=" + dbName,
                "440300", "op01", "张三", "pw");
        }

        public void Dispose()
        {
            portal.Dispose();
            // Dropping the database also removes the tables that individual tests create.
            Exec("drop database " + dbName);
        }

        void Exec(string sql)
        {
            // Opens a new server-level connection for each statement; callers name the database
            // inside the SQL.
            using (var cnn = new MySqlConnection(server))
            {
                cnn.Open();
                new MySqlCommand(sql, cnn).ExecuteNonQuery();
            }
        }

        [Fact]
        public void SerialsCountUpThroughTheDayFromTheHospitalCode()
        {
            // The serial is the hospital code, then the date as yyyyMMdd, then a 7-digit counter,
            // for example H0001 + date + 0000001.
            string first = SzYbHelper.GetSerialNum(out DateTime time);
            string second = SzYbHelper.GetSerialNum(out time);

            // With an empty jxc_s_keyvalue, the first serial of the day has counter 1 and the next
            // has 2.
            Assert.Equal("H0001" + time.ToString("yyyyMMdd") + "0000001", first);
            Assert.Equal("H0001" + time.ToString("yyyyMMdd") + "0000002", second);
        }

        [Fact]
        public void TheCounterStartsAgainOnANewDayAndAFailureGivesTheMarker()
        {
            // Seeds counter 41 under an earlier day in DV. The next serial restarts at 0000001
            // instead of going on to 42.
            Exec("insert into " + dbName + ".jxc_s_keyvalue(K,V,DV,T) values('SerialCode','41','20200101','Szyb')");
            Assert.EndsWith("0000001", SzYbHelper.GetSerialNum(out DateTime time));

            // Without the table the counter cannot be read. GetSerialNum then answers with counter
            // 9999999 and does not throw.
            Exec("drop table " + dbName + ".jxc_s_keyvalue");
            Assert.EndsWith("9999999", SzYbHelper.GetSerialNum(out time));
        }

        [Fact]
        public void ATransactionIsPostedToThePortalAndItsAnswerRead()
        {
            // Only the transData path gets the success JSON; any other path gets an empty body.
            portal.Answer = (path, body) => path == "/szsi-portal/transData"
                ? "{\"transReturnCode\":\"00000000\",\"transBody\":{\"aae531\":\"1\",\"bce574\":\"对账相符\",\"ahb516\":\"3\"}}" : "";
            var data = new TransData<SzybDzParam> { transType = "DZ001", transBody = new SzybDzParam { cke555 = "20", akc264 = "12.5" } };

            TransData<SzybDzBack> back = SzYbHelper.RequstYb<TransData<SzybDzBack>, TransData<SzybDzParam>>(data);

            Assert.Equal("00000000", back.transReturnCode);
            Assert.Equal("对账相符", back.transBody.bce574);
            // Bodies[0] is the raw JSON that was posted. hospitalCode was never set on the
            // request, so the helper must have added it from SzybConfig.
            Assert.Contains("\"transType\":\"DZ001\"", portal.Bodies[0]);
            Assert.Contains("\"hospitalCode\":\"H0001\"", portal.Bodies[0]);
            Assert.Contains("\"cke555\":\"20\"", portal.Bodies[0]);
        }

        [Fact]
        public void AnUnreachablePortalGivesAnEmptyAnswer()
        {
            // The portal is stopped before the call, so nothing answers at its address.
            portal.Dispose();

            TransData<SzybDzBack> back = SzYbHelper.RequstYb<TransData<SzybDzBack>, TransData<SzybDzParam>>(new TransData<SzybDzParam>());

            // The helper still returns an object, with transBody left null, rather than null or an
            // exception.
            Assert.NotNull(back);
            Assert.Null(back.transBody);
        }

        [Fact]
        public void TheMappingScreenListsGoodsByWhetherTheyAreMapped()
        {
            // SZ001 has no SBNo (unmapped) and SZ002 has XA01 (mapped). Both names contain the
            // search text.
            Exec("insert into " + dbName + ".jxc_good_baseinfo(GoodCode,GoodName,SBNo) values('SZ001','阿莫西林胶囊',null),('SZ002','阿莫西林片','XA01')");
            using (var form = new FrmGoodsManualMapping())
            {
                FieldInfo[] fields = typeof(FrmGoodsManualMapping).GetFields(BindingFlags.NonPublic | BindingFlags.Instance);
                // Local reader for the form's private controls, looked up by name.
                T Field<T>(string name) => (T)fields.First(f => f.Name == name).GetValue(form);
                var grid = Field<DataGridView>("dgvData");
                Field<TextBox>("txtInput").Text = "阿莫西林";
                Func<object[]> query = () =>
                {
                    // The query runs inside Dialogs.Answering so a message box cannot block it,
                    // and the text it reports must be empty.
                    Assert.Empty(Dialogs.Answering(() => typeof(FrmGoodsManualMapping).GetMethod("btnQuery_Click", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(form, new object[] { null, EventArgs.Empty })));
                    // GoodCode is read by reflection, so the bound item type does not need to be
                    // known here.
                    return ((System.Collections.IList)grid.DataSource).Cast<object>().Select(g => g.GetType().GetProperty("GoodCode").GetValue(g)).ToArray();
                };

                // With the default mapping type only the unmapped good is listed; index 1 lists
                // only the mapped one.
                Assert.Equal(new object[] { "SZ001" }, query());
                Field<ComboBox>("cmbMappingType").SelectedIndex = 1;
                Assert.Equal(new object[] { "SZ002" }, query());
            }
        }

        [Fact]
        public void TheMappingScreensTotalCountsOnlyTheGoodsOfTheFilingStateListed()
        {
            // YBDrgType values 99, null and 1 give three filing situations for the filter to
            // separate.
            Exec("insert into " + dbName + ".jxc_good_baseinfo(GoodCode,GoodName,YBDrgType) values('SZ004','阿司匹林肠溶片',99),('SZ005','阿司匹林片',null),('SZ006','阿司匹林泡腾片',1)");
            using (var form = new FrmGoodsManualMapping())
            {
                BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Instance;
                T Field<T>(string name) => (T)typeof(FrmGoodsManualMapping).GetField(name, flags).GetValue(form);
                Field<TextBox>("txtInput").Text = "阿司匹林";
                // The argument is the index picked in cmbBAType before the query runs.
                Func<int, uint[]> query = filed =>
                {
                    Field<ComboBox>("cmbBAType").SelectedIndex = filed;
                    typeof(FrmGoodsManualMapping).GetMethod("btnQuery_Click", flags).Invoke(form, new object[] { null, EventArgs.Empty });
                    // Returns the rows bound on the page and the pager's TotalCount, cast to uint
                    // so both values compare in one array.
                    return new[] { (uint)((System.Collections.IList)Field<DataGridView>("dgvData").DataSource).Count,
                        Field<EvsaTra.Elralor.Modul.YiBao.Ctrl.PageSize>("pageSize1").TotalCount };
                };

                // Filing state 0 lists two of the three goods and the total agrees. State 1 lists
                // one, so the total counts only the listed state.
                Assert.Equal(new uint[] { 2, 2 }, query(0)); // listed, total
                Assert.Equal(new uint[] { 1, 1 }, query(1));
            }
        }

        [Fact]
        public void AGoodIsMappedToTheCatalogueItemPicked()
        {
            Exec("insert into " + dbName + ".jxc_good_baseinfo(GoodCode,GoodName) values('SZ003','布洛芬缓释胶囊')");
            // XB07 matches the good's name and XC01 does not. The picked item must end up as
            // SZ003's SBNo.
            Exec("insert into " + dbName + ".jxc_good_szybbaseinfo(ake001,ake002) values('XB07','布洛芬缓释胶囊'),('XC01','维生素C片')");
            using (var form = new FrmGoodsManualMapping())
            {
                BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Instance;
                Action<string> click = name => typeof(FrmGoodsManualMapping).GetMethod(name, flags).Invoke(form, new object[] { null, EventArgs.Empty });
                form.Show();
                ((TextBox)typeof(FrmGoodsManualMapping).GetField("txtInput", flags).GetValue(form)).Text = "布洛芬";
                click("btnQuery_Click");
                ((DataGridView)typeof(FrmGoodsManualMapping).GetField("dgvData", flags).GetValue(form)).Rows[0].Selected = true;

                // Ticks of a Windows Forms timer are dispatched by whichever message loop is
                // running, including a modal window's. So this handler acts while btnMapping_Click
                // waits.
                var timer = new System.Windows.Forms.Timer { Interval = 100 };
                var shown = new List<string>();
                // Makes sure the selection window gets only one simulated double-click.
                bool picked = false;
                int ticks = 0;
                timer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    {
                        // ticks counts every window visit across ticks. After 300 visits, every
                        // open window except the screen is closed, so the test cannot hang on one.
                        if (++ticks > 300 && f != form)
                        {
                            f.Close(); // never left waiting on a window
                            continue;
                        }
                        // A msgbox_text field marks a message box; its text is collected and the
                        // box is closed.
                        FieldInfo text = f.GetType().GetField("msgbox_text", flags);
                        if (text != null)
                        {
                            shown.Add((string)text.GetValue(f));
                            f.Close();
                        }
                        else if (f is FrmYbGoodsSelect && f.Visible && !picked)
                        {
                            picked = true;
                            // BeginInvoke queues the double-click on row 0 of the selection
                            // window, so the tick handler returns before that window reacts.
                            f.BeginInvoke(new Action(() => typeof(FrmYbGoodsSelect).GetMethod("DgvData_CellDoubleClick", flags).Invoke(f, new object[] { null, new DataGridViewCellEventArgs(0, 0) })));
                        }
                    }
                };
                timer.Start();
                // The timer is disposed even if the mapping handler throws.
                try { click("btnMapping_Click"); }
                finally { timer.Dispose(); }

                // Exactly one message box came up, and its text was 完成.
                Assert.Equal(new[] { "完成" }, shown);
            }
            // A fresh connection to the test database checks what the mapping wrote.
            using (var cnn = new MySqlConnection(server + ";Database=" + dbName))
            {
                cnn.Open();
                Assert.Equal("XB07", new MySqlCommand("select SBNo from jxc_good_baseinfo where GoodCode='SZ003'", cnn).ExecuteScalar());
            }
        }

        [Fact]
        public void TheDayBillListsThatDaysPaymentsOfTheChannel()
        {
            // Creates the three tables only this test needs; Dispose drops them with the database.
            foreach (string table in new[] { "jxc_szsb_realpayback", "jxc_szsb_realpayout2", "jxc_trd_salemain" })
                Exec("create table " + dbName + "." + table + " like JXC." + table);
            // S1 is on the first day with channel 10, S2 on the same day with channel 20, and S3
            // on the next day with channel 10.
            Exec("insert into " + dbName + ".jxc_szsb_realpayback(RealBackNo,SaleNo,TrdTime,PayChannel,PayTotalAmt) values"
                + "(1,'S1','2026-03-01 09:00:00','10',12.5),(2,'S2','2026-03-01 15:00:00','20',3),(3,'S3','2026-03-02 09:00:00','10',1)");
            // Saved so the finally block can restore it.
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("zh-CN"); // the shops' Windows, whose date text the query takes
            try
            {
                using (var form = new FrmDayBill())
                {
                    BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Instance;
                    // Called directly because the form is never shown, so its Load event would not
                    // fire.
                    typeof(FrmDayBill).GetMethod("FrmDayBill_Load", flags).Invoke(form, new object[] { null, EventArgs.Empty });
                    ((DateTimePicker)typeof(FrmDayBill).GetField("dtpBillTime", flags).GetValue(form)).Value = new DateTime(2026, 3, 1, 12, 0, 0);
                    typeof(FrmDayBill).GetMethod("btnQuery_Click", flags).Invoke(form, new object[] { null, EventArgs.Empty });

                    var listed = (List<jxc_szsb_realpayback>)((DataGridView)typeof(FrmDayBill).GetField("dgvData", flags).GetValue(form)).DataSource;
                    // S2 (same day, other channel) and S3 (next day) are left out. So after Load
                    // the screen's channel must be the one S1 and S3 share.
                    Assert.Equal(new[] { "S1" }, listed.Select(r => r.SaleNo).ToArray());
                }
            }
            finally
            {
                // Restores the culture even when an assertion fails.
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }
    }
}
