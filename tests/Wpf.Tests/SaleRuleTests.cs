/*
 * Runs sale rules of the MySQL class against a live database, inserting rows keyed by the test's
 * own goods code and deleting them in finally blocks. Any GlobalSale singleton switch a test
 * changes is saved first and put back afterwards, so later tests see the original setting.
 * Expected figures are traced from the inserted rows and the arguments passed.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Linq;
using Evsatra.Base.DBUtility;
using Evsatra.Base.Utility;
using Evsatra.Frm.AppSale;
using Evsatra.Frm.AppSale.BaseClass;
using Evsatra.Frm.AppSale.BaseClass.Entity;
using Xunit;
using DBHelper = Evsatra.Base.DBUtility.DBHelper;

namespace Wpf.Tests
{
    /// <summary>
    /// 044's sale rules that are plain code, through its MySQL data access against the database db/load.sh
    /// loads (the windows that call them do not run on Mono). Each test makes its own rows under a random code.
    /// </summary>
    public class SaleRuleTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets its own 12-character code:
        /// "WT" plus 10 hex digits.
        /// </summary>
        private readonly string code = "WT" + Guid.NewGuid().ToString("N").Substring(0, 10);

        public SaleRuleTests()
        {
            // Runs before each test: it loads the configured connection string and lets
            // JXC_TEST_PORT override the port, keeping the configured port when the variable is
            // unset.
            DbConst.GetInstance().InitDbConst(ConfigurationManager.ConnectionStrings["connStr"].ConnectionString);
            DbConst.GetInstance().Port = Environment.GetEnvironmentVariable("JXC_TEST_PORT") ?? DbConst.GetInstance().Port;
        }

        private static void Exec(string sql, params object[] values)
        {
            // Values bind by position as ?p0, ?p1, …, so the SQL must use those names.
            DBHelper.ExecuteNonQuery(sql, CommandType.Text, values.Select((v, i) => DBFactory.CreateParameter("?p" + i, v)).ToArray());
        }

        [Fact]
        public void CommissionFollowsTheGoodsMethod()
        {
            // The goods row carries the commission ratio 0.1, and CommMethod picks the formula
            // each assertion below uses.
            Exec("insert into jxc_good_baseinfo (GoodCode,GoodName,CommMethod,CommQty) values (?p0,'提成',1,0.1)", code);
            GlobalSale gs = GlobalSale.GetInstance();
            bool disAmount = gs.IsDisAmount;
            try
            {
                MySQL my = new MySQL();
                gs.IsDisAmount = true;
                // Method 1 with the arguments 20, 3, 12 gives 20 × 3 × 0.1 = 6.
                Assert.Equal(6m, my.GetSaleCommAmt(code, 20, 3, 12));          // 售价×数量×比例
                Exec("update jxc_good_baseinfo set CommMethod=2 where GoodCode=?p0", code);
                // Method 2 ignores the price: 3 × 0.1 = 0.3.
                Assert.Equal(0.3m, my.GetSaleCommAmt(code, 20, 3, 12));        // 数量×比例
                Exec("update jxc_good_baseinfo set CommMethod=3 where GoodCode=?p0", code);
                // Method 3 uses the margin: (20 − 12) × 3 × 0.1 = 2.4. At a price of 10 the margin
                // is negative and the result is 0.
                Assert.Equal(2.4m, my.GetSaleCommAmt(code, 20, 3, 12));        // 毛利×数量×比例
                Assert.Equal(0m, my.GetSaleCommAmt(code, 10, 3, 12));          // no profit, no commission
                // With IsDisAmount off, the method 3 case that gave 2.4 now gives 0.
                gs.IsDisAmount = false;
                Assert.Equal(0m, my.GetSaleCommAmt(code, 20, 3, 12));
            }
            finally
            {
                gs.IsDisAmount = disAmount;
                Exec("delete from jxc_good_baseinfo where GoodCode=?p0", code);
            }
        }

        [Fact]
        public void GiftTierFollowsQuantityBoughtAndDates()
        {
            string insert = "insert into jxc_b_presentset (GoodCode,BuyQty,GiftCode,PresentQty,StartDate,EndDated) values (?p0,?p1,?p2,1,?p3,?p4)";
            DateTime today = DateTime.Today;
            // Tiers are buy 2 for gift A and buy 5 for gift B, both valid today. C's dates ended
            // two days ago, so it never qualifies, even at a quantity of 1.
            Exec(insert, code, 2, code + "A", today.AddDays(-1), today.AddDays(1));
            Exec(insert, code, 5, code + "B", today.AddDays(-1), today.AddDays(1));
            Exec(insert, code, 1, code + "C", today.AddDays(-9), today.AddDays(-2));   // over
            GlobalSale gs = GlobalSale.GetInstance();
            bool dialog = gs.IsUseGiftDialog;
            try
            {
                MySQL my = new MySQL();
                gs.IsUseGiftDialog = false;   // the largest tier reached, alone
                // Quantity 3 reaches only the 2 tier. Quantity 6 reaches both, but only B, the
                // larger tier, is returned. Quantity 1 reaches none.
                Assert.Equal(code + "A", my.GetGift(code, 3).Rows.Cast<DataRow>().Single()["GiftCode"]);
                Assert.Equal(code + "B", my.GetGift(code, 6).Rows.Cast<DataRow>().Single()["GiftCode"]);
                Assert.Empty(my.GetGift(code, 1).Rows.Cast<DataRow>());
                gs.IsUseGiftDialog = true;    // every tier reached, for the gift window
                // With the dialog on, every tier reached comes back, largest BuyQty first.
                Assert.Equal(new[] { code + "B", code + "A" }, my.GetGift(code, 6).Rows.Cast<DataRow>().Select(r => r["GiftCode"]).ToArray());
            }
            finally
            {
                gs.IsUseGiftDialog = dialog;
                Exec("delete from jxc_b_presentset where GoodCode=?p0", code);
            }
        }

        [Fact]
        public void OneSellersStatisticsTakeOffOnlyHisReturns()
        {
            DateTime day = new DateTime(2001, 1, 1);
            string insert = "insert into jxc_trd_rtninlist (ID,RtnNo,RtnTime,TotalAmt,SellerID) values (?p0,?p1,?p2,?p3,?p4)";
            // Two returns fall on the same day: 10 by seller 90001 and 7 by seller 90002. Asking
            // for seller 90001 must give a return amount of 10, not 17.
            Exec(insert, code + "1", code, day.AddHours(9), 10m, 90001);
            Exec(insert, code + "2", code, day.AddHours(10), 7m, 90002);
            try
            {
                Assert.Equal(10m, new MySQL().GetSaleStatistics(null, day, day.AddDays(1), -1, 90001).RtnInAmt);
            }
            finally
            {
                Exec("delete from jxc_trd_rtninlist where RtnNo=?p0", code);
            }
        }

        [Fact]
        public void ExtensionProgramPathKeepsItsBackslashesAcrossARestart()
        {
            GlobalSale gs = GlobalSale.GetInstance();
            string path = gs.ExtensionProgramPath;
            try
            {
                // A path with backslashes is saved through UpdateList and must come back
                // unchanged.
                gs.ExtensionProgramPath = @"C:\a\b.exe";
                gs.UpdateList("ExtensionProgramPath");
                // a restart reads the settings table again
                GlobalSale read = (GlobalSale)Activator.CreateInstance(typeof(GlobalSale), true);
                Assert.Equal(@"C:\a\b.exe", read.ExtensionProgramPath);
            }
            finally
            {
                gs.ExtensionProgramPath = path;
                gs.UpdateList("ExtensionProgramPath");
            }
        }

        [Fact]
        public void CheckoutCommitsOnlyWhileTheBatchHoldsTheQuantity()
        {
            Exec("insert into jxc_good_baseinfo (GoodCode,GoodName,GoodType) values (?p0,'追溯',0)", code);
            // Batch B1 holds one unit while the sale line asks for two, each with its own safe
            // code.
            Exec("insert into jxc_good_batch (GoodCode,BatchNo,StkQty) values (?p0,'B1',1)", code);
            GlobalSale.LoginInfo = new JXC_S_User { UserName = "wpf-test" };
            SaleBatchNo line = new SaleBatchNo
            {
                GoodCode = code, GoodName = "追溯", BatchNo = "B1", SaleNum = 2, SafeCodes = new List<string> { code + "1", code + "2" },
                info = new Evsatra.Busi.Entity.JXC_Good_BaseInfo { GoodCode = code, GoodName = "追溯" }
            };
            // GetSafeCodeSql receives the code as its second argument, and this count matches both
            // GoodCode and SaleNo against that one ?p0.
            string countCodes = "select count(*) from jxc_gsp_safecode where GoodCode=?p0 and SaleNo=?p0";
            try
            {
                MySQL my = new MySQL();
                // two sold from a batch of one: refused, and nothing of the sale stays
                Assert.Equal("结算失败：商品 追溯-B1 批次库存不足!", my.ExecCheckOut(my.GetSafeCodeSql(new List<SaleBatchNo> { line }, code), new List<SaleBatchNo> { line }));
                // The refused checkout leaves no safe-code rows behind.
                Assert.Equal(0L, Convert.ToInt64(DBHelper.ExecuteScalar(countCodes, CommandType.Text, new[] { DBFactory.CreateParameter("?p0", code) })));

                Exec("update jxc_good_batch set StkQty=5 where GoodCode=?p0", code);
                // An empty string is the success result, and both safe codes are then stored.
                Assert.Equal("", my.ExecCheckOut(my.GetSafeCodeSql(new List<SaleBatchNo> { line }, code), new List<SaleBatchNo> { line }));
                Assert.Equal(2L, Convert.ToInt64(DBHelper.ExecuteScalar(countCodes, CommandType.Text, new[] { DBFactory.CreateParameter("?p0", code) })));
            }
            finally
            {
                Exec("delete from jxc_gsp_safecode where GoodCode=?p0", code);
                Exec("delete from jxc_good_batch where GoodCode=?p0", code);
                Exec("delete from jxc_good_baseinfo where GoodCode=?p0", code);
            }
        }

        [Fact]
        public void ReturnReceiptLinesAreNumberedFromOneOnEveryPrint()
        {
            // Two lines share one return number, bound once as ?p1 and used twice.
            Exec("insert into jxc_trd_rtninlist (ID,RtnNo,GoodCode) values (?p0,?p1,'000001'),(?p2,?p1,'000002')", code + "a", "TR" + code, code + "b");
            try
            {
                var print = new Evsatra.Frm.AppSale.Print.GetPrintMainAndList();
                // Printing twice must restart the numbering at 1 each time instead of continuing
                // to 3 and 4.
                for (int i = 0; i < 2; i++)
                    Assert.Equal(new[] { 1, 2 }, print.GetPrintList("TR" + code).Select(l => l.dj_sn).OrderBy(n => n));
            }
            finally
            {
                Exec("delete from jxc_trd_rtninlist where RtnNo=?p0", "TR" + code);
            }
        }

        [Fact]
        public void PayHelperGivesNoPayOnEveryCallWhilePaySettingIsMissing()
        {
            // db/seed.sql holds no jxc_s_paysetting row.
            Assert.Null(PayHelper.Instance);
            // A repeated call must still give null.
            Assert.Null(PayHelper.Instance);
        }
    }
}
