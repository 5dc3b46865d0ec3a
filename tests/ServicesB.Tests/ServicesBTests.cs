/*
 * Runs four background pieces against the local database: a schema check that creates a table the
 * server lists but the database lacks, a sync plugin adding its tray menu, the parser scheduler's
 * start and stop, and the insurance helper picking the insured lines of a sale. Each test
 * reinitialises the shared DbConst singleton in the constructor. Whatever a test changes in the
 * database is dropped or restored in its finally block, so a failed assertion still leaves the
 * data as db/load.sh loaded it.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Windows.Forms;
using BelleZo.Elralor.Modul.ValidatePort;
using BelleZo.Elralor.Modul.ValidatePort.Entity;
using Elralor.Data.Sync.Center.Jst;
using EvsaTra.Elralor.Chain.Server.SyncParser.Job;
using Evsatra.Base.DBUtility;
using Evsatra.Base.Utility;
using Evsatra.Frm.AppSale.BaseClass;
using BjybHelper = EvsaTra.Elralor.YiBao.Bjyb.YbHelper;
using Xunit;

namespace ServicesB.Tests
{
    /// <summary>
    /// The jobs of 033, 016 and 026 as their callers start them, against the database db/load.sh loads.
    /// </summary>
    public class ServicesBTests
    {
        /// <summary>
        /// xUnit builds a fresh instance for every test, so the global DbConst is set up again each
        /// time; JXC_TEST_PORT, when set, replaces the port taken from the connection string,
        /// otherwise that port is kept.
        /// </summary>
        public ServicesBTests()
        {
            DbConst.GetInstance().InitDbConst(ConfigurationManager.ConnectionStrings["connStr"].ConnectionString);
            DbConst.GetInstance().Port = Environment.GetEnvironmentVariable("JXC_TEST_PORT") ?? DbConst.GetInstance().Port;
        }

        /// <summary>The schema check with the server's list given: a table the local DB lacks is created.</summary>
        class SchemalWithServerList : ValidateSchemalUtility
        {
            public SchemalWithServerList(string cnnStr) : base(cnnStr) { }

            /// <summary>
            /// Exposes the protected local read so the test can check how IsNull comes back.
            /// </summary>
            public List<ColumnSchemal> Local() => GetLocalColumnSchemals();

            /// <summary>
            /// Validate compares against this fixed three-column list instead of the server's;
            /// corpCode and both callbacks are ignored.
            /// </summary>
            protected override List<ColumnSchemal> GetServerColumnSchemals(string corpCode, Action<string> error = null, Action scuccess = null)
            {
                return new List<ColumnSchemal>
                {
                    new ColumnSchemal { TableName = "servicesb_probe", Position = 1, ColumnName = "Id", ColumnType = "int(11)", IsPrimaryKey = true, IsNull = true },
                    new ColumnSchemal { TableName = "servicesb_probe", Position = 2, ColumnName = "Name", ColumnType = "varchar(50)", Default = "x" },
                    new ColumnSchemal { TableName = "servicesb_probe", Position = 3, ColumnName = "Code", ColumnType = "varchar(20)", IsNull = true }
                };
            }
        }

        [Fact]
        public void SchemaCheckCreatesMissingTable()
        {
            string error = null;
            try
            {
                var check = new SchemalWithServerList(DBFactory.GetConnStr());
                // Problems are reported only through the callback, so error still being null means
                // none were reported.
                check.Validate("0001", e => error = e);
                Assert.Null(error);
                // Trim('\'') lets the default pass whether it is stored as x or as 'x'.
                Assert.Equal("x", DBHelper.ExecuteScalar("select COLUMN_DEFAULT from information_schema.COLUMNS where TABLE_SCHEMA='jxc' and TABLE_NAME='servicesb_probe' and COLUMN_NAME='Name'")?.ToString().Trim('\''));
                // IsNull = true is a nullable column, in the created table and in the local read alike
                Assert.Equal("YES", DBHelper.ExecuteScalar("select IS_NULLABLE from information_schema.COLUMNS where TABLE_SCHEMA='jxc' and TABLE_NAME='servicesb_probe' and COLUMN_NAME='Code'")?.ToString());
                // Name leaves IsNull at false, so it must be created NOT NULL.
                Assert.Equal("NO", DBHelper.ExecuteScalar("select IS_NULLABLE from information_schema.COLUMNS where TABLE_SCHEMA='jxc' and TABLE_NAME='servicesb_probe' and COLUMN_NAME='Name'")?.ToString());
                var local = check.Local().Where(c => c.TableName == "servicesb_probe").ToDictionary(c => c.ColumnName, c => c.IsNull);
                Assert.True(local["Code"]);
                Assert.False(local["Name"]);
            }
            finally
            {
                // Dropping the table here keeps the next run's check from finding it already
                // present.
                DBHelper.ExecuteNonQuery("drop table if exists servicesb_probe");
            }
        }

        [Fact]
        public void JstPluginAddsItsTrayMenu()
        {
            var cms = new ContextMenuStrip();
            new JstDataSync().Init(DBFactory.GetConnStr(), cms);
            // Single throws on zero or several matches, so Init must add exactly one top-level
            // item with this text.
            var top = cms.Items.OfType<ToolStripMenuItem>().Single(x => x.Text == "聚水潭同步");
            Assert.Contains(top.DropDownItems.OfType<ToolStripMenuItem>(), x => x.Text == "参数配置");
        }

        [Fact]
        public void SyncParserSchedulerStartsAndStops()
        {
            // SchedulerHelper is static, so Start and Stop run as a pair here and leave the
            // scheduler stopped for other tests.
            SchedulerHelper.Start();
            Assert.True(SchedulerHelper.IsStart);
            SchedulerHelper.Stop();
            Assert.True(SchedulerHelper.IsStop);
        }
    
        [Fact]
        public void BjybPicksInsuredDrugsOfTheSale()
        {
            // the helper loads the terminal's interop assembly from the current directory
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            // Gives good 000001 an insured number and a price cap of 5, so the sale at 10 below
            // goes over the cap; the finally block clears both again.
            DBHelper.ExecuteNonQuery("update jxc_good_baseinfo set SBNo='BJ000001', MaxPrice=5 where GoodCode='000001'");
            try
            {
                BjybHelper.Instance.Init(DBFactory.GetConnStr());
                string msg = null;
                // Only the first line carries an SBNo; the second, with an empty one, must be left
                // out of the result.
                var list = BjybHelper.Instance.GetYBDrugList(new List<SaleBatchNo>
                {
                    new SaleBatchNo { GoodCode = "000001", SBNo = "BJ000001", SalePrice = 10 },
                    new SaleBatchNo { GoodCode = "000002", SBNo = "", SalePrice = 10 }
                }, ref msg);
                Assert.Equal("000001", Assert.Single(list).SaleList.GoodCode);
                // sold above the insured-price cap: warned
                Assert.Contains("超出限价", msg);
                // OpenDevice is expected to fail here, and its message callback overwrites msg.
                Assert.False(BjybHelper.Instance.OpenDevice(m => msg = m));
            }
            finally
            {
                DBHelper.ExecuteNonQuery("update jxc_good_baseinfo set SBNo=NULL, MaxPrice=0 where GoodCode='000001'");
            }
        }
    }
}
