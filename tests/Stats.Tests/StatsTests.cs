/*
 * Exercises the statistics services and screens against the database the connStr setting names, on
 * port JXC_TEST_PORT when that variable is set. xUnit builds a new instance for each test, so each
 * test gets its own code. A test inserts goods, batch, sale, return, prescription, log or report
 * rows under that code. It then calls a service, or opens a form and runs its private click
 * handler through reflection, and checks totals, counts or control texts. Dispose deletes by
 * GoodCode from four tables; rows in other tables are removed by the test itself, in finally or
 * through a delete call.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Evsatra.Base.DBUtility;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Frm.StatisticQuery;
using Evsatra.Frm.StatisticQuery.Log;
using Evsatra.Frm.StatisticQuery.Profits;
using Evsatra.Frm.StatisticQuery.RcpForSale;
using Evsatra.Frm.StatisticQuery.SaleDetail;
using Evsatra.Frm.StatisticQuery.Stock;
using Evsatra.Frm.StatisticQuery.UserDefined;
using Xunit;

namespace Stats.Tests
{
    /// <summary>
    /// The statistics queries (051) against the database db/load.sh loads; each test adds its own
    /// good, sale or log row under a fresh code and removes it again.
    /// </summary>
    public class StatsTests : IDisposable
    {
        /// <summary>
        /// Per-instance code made of "st" and the clock ticks modulo 10^10, at most ten digits:
        /// ticks ending in 1234567890 give "st1234567890". Rows from different tests stay apart as
        /// long as their ticks differ in those digits.
        /// </summary>
        private readonly string code = "st" + DateTime.Now.Ticks % 10000000000;

        public StatsTests()
        {
            // The connection has to be set up before any DBHelper call in the test; the
            // environment variable only overrides the port, and without it the configured port
            // stays.
            DbConst.GetInstance().InitDbConst(ConfigurationManager.ConnectionStrings["connStr"].ConnectionString);
            DbConst.GetInstance().Port = Environment.GetEnvironmentVariable("JXC_TEST_PORT") ?? DbConst.GetInstance().Port;
        }

        public void Dispose()
        {
            // Runs after every test, passed or failed, and removes by GoodCode whatever that test
            // put into these four tables; tables keyed otherwise are cleaned inside the tests.
            foreach (string table in new[] { "jxc_good_baseinfo", "jxc_good_batch", "jxc_trd_salelist", "jxc_trd_rtninlist" })
            {
                DBHelper.ExecuteNonQuery("delete from " + table + " where GoodCode=?code", CommandType.Text, new[] { DBFactory.CreateParameter("?code", code) });
            }
        }

        /// <summary>A good (cost 2 / retail cost 0.1, price 5 / retail price 0.5) with one batch of 3 and 4 loose.</summary>
        private void AddGoodWithBatch()
        {
            // The stock test relies on these values: the batch holds 3 at cost 2 and price 5, plus
            // 4 loose at 0.1 and 0.5, with Status 1.
            DBHelper.ExecuteNonQuery("insert into jxc_good_baseinfo (GoodCode,GoodName,Cost,RetailCost,SalePrice,RetailPrice,StkQty,RetailStkQty) values (?code,'统计测试药',2,0.1,5,0.5,3,4)",
                CommandType.Text, new[] { DBFactory.CreateParameter("?code", code) });
            DBHelper.ExecuteNonQuery("insert into jxc_good_batch (GoodCode,BatchNo,StkQty,RetailsStkQty,Status) values (?code,'B1',3,4,1)",
                CommandType.Text, new[] { DBFactory.CreateParameter("?code", code) });
        }

        [Fact]
        public void StockQueryListsAndValuesTheBatchInStock()
        {
            AddGoodWithBatch();
            StockService service = new StockService();
            // frmStock's conditions: batches with stock (or at zero), narrowed to the good
            string good = " and JXC_Good_BaseInfo.GoodCode like '" + code + "%'";
            // The good filter is a prefix match (like code%), so it would also take any good whose
            // code starts with this one.
            string inStock = "(JXC_Good_Batch.StkQty<>0 or JXC_Good_Batch.RetailsStkQty<>0)" + good;

            // Exactly one matching batch, the one AddGoodWithBatch made.
            Assert.Equal(1, service.GetCountStock(inStock));
            DataRow row = service.GetListStock(inStock, 1, 15, "GoodCode asc").Tables[0].Rows[0];
            Assert.Equal("统计测试药", row["GoodName"]);
            Assert.Equal(3m, Convert.ToDecimal(row["StkQty"]));
            DataRow sum = service.GetStockSum(inStock).Tables[0].Rows[0];
            // sumPayIn 6.4 equals 3 × 2 + 4 × 0.1, and sumPayment 17 equals 3 × 5 + 4 × 0.5: the
            // batch's whole and loose stock valued at cost and at price.
            Assert.Equal(6.4m, Convert.ToDecimal(sum["sumPayIn"]));
            Assert.Equal(17m, Convert.ToDecimal(sum["sumPayment"]));
            // The batch holds stock, so the zero-stock condition finds nothing for this good.
            Assert.Equal(0, service.GetCountStockZero("JXC_Good_Batch.StkQty=0 and JXC_Good_Batch.RetailsStkQty=0" + good));
        }

        [Fact]
        public void ProfitIsTheSalesLessTheCheckedReturns()
        {
            AddGoodWithBatch();
            DateTime now = DateTime.Now;
            // One sale of 2 at 5 (Payment 10, Cost 3), timed at now so the query window below
            // catches it.
            DBHelper.ExecuteNonQuery("insert into jxc_trd_salelist (ID,SaleNo,GoodCode,GoodName,BatchNo,Quantity,Price,Payment,Cost,IsRetail,TrdTime,SellerID) values (?no,?no,?code,'统计测试药','B1',2,5,10,3,0,?t,1)",
                CommandType.Text, new[] { DBFactory.CreateParameter("?no", "S" + code), DBFactory.CreateParameter("?code", code), DBFactory.CreateParameter("?t", now) });
            // one returned and checked in, one returned and not yet checked (it does not count)
            foreach (int chk in new[] { 1, 0 })
            {
                // The return IDs "R1"+code and "R0"+code keep the two rows from colliding; each
                // takes back 1 at 5 (TotalAmt 5) with Cost 3.
                DBHelper.ExecuteNonQuery("insert into jxc_trd_rtninlist (ID,RtnNo,GoodCode,GoodName,BatchNo,Quantity,Price,TotalAmt,Cost,IsRetailUnit,RtnTime,SellerID,ChkState) values (?no,?no,?code,'统计测试药','B1',1,5,5,3,0,?t,1,?chk)",
                    CommandType.Text, new[] { DBFactory.CreateParameter("?no", "R" + chk + code), DBFactory.CreateParameter("?code", code), DBFactory.CreateParameter("?t", now), DBFactory.CreateParameter("?chk", chk) });
            }

            // The window of one minute either side of now holds the sale and both returns. Payment
            // 5 is 10 less the checked return's 5, and BuyInSum 3 matches 2 × 3 less 1 × 3; the
            // unchecked return takes off nothing.
            DataRow sum = new ProfitsService().GetSum("GoodCode='" + code + "'", now.AddMinutes(-1), now.AddMinutes(1)).Tables[0].Rows[0];
            Assert.Equal(5m, Convert.ToDecimal(sum["Payment"]));
            Assert.Equal(3m, Convert.ToDecimal(sum["BuyInSum"]));
        }

        // 销售明细查询: the footer amount is that of the listed lines, where a return counts negative
        [Fact]
        public void SaleDetailTotalTakesOffTheReturns()
        {
            AddGoodWithBatch();
            DateTime now = DateTime.Now;
            DBHelper.ExecuteNonQuery("insert into jxc_trd_salelist (ID,SaleNo,GoodCode,GoodName,BatchNo,Quantity,Price,Payment,Cost,IsRetail,TrdTime,SellerID) values (?no,?no,?code,'统计测试药','B1',2,5,10,3,0,?t,1)",
                CommandType.Text, new[] { DBFactory.CreateParameter("?no", "S" + code), DBFactory.CreateParameter("?code", code), DBFactory.CreateParameter("?t", now) });
            // A single checked return of 1 at 5 (TotalAmt 5) against the sale of 10.
            DBHelper.ExecuteNonQuery("insert into jxc_trd_rtninlist (ID,RtnNo,GoodCode,GoodName,BatchNo,Quantity,Price,TotalAmt,Cost,IsRetailUnit,RtnTime,SellerID,ChkState) values (?no,?no,?code,'统计测试药','B1',1,5,5,3,0,?t,1,1)",
                CommandType.Text, new[] { DBFactory.CreateParameter("?no", "R" + code), DBFactory.CreateParameter("?code", code), DBFactory.CreateParameter("?t", now) });
            // frmSale's conditions, narrowed to the good
            string query = " JXC_Trd_SaleList.GoodCode='" + code + "' ", queryTR = " jxc_trd_rtninlist.GoodCode='" + code + "' ";
            SaleService service = new SaleService();

            // Both the summed Payment of the listed page and GetSum must give 10 − 5 = 5; page 1
            // of size 15 holds both of this good's lines.
            Assert.Equal(5m, Convert.ToDecimal(service.GetList(query, queryTR, 1, 15, "TrdTime desc").Tables[0].Compute("sum(Payment)", "")));
            Assert.Equal(5m, Convert.ToDecimal(service.GetSum(query, queryTR).Tables[0].Rows[0]["Payment"]));
        }

        // 销售利润查询 with 利润率 ticked: the footer totals are those of the sales within the rate
        [Fact]
        public void ProfitTotalsFollowTheRateFilter()
        {
            AddGoodWithBatch();
            // two sales of 10 each: 2 at cost 1 (80% profit) and 1 at cost 9 (10%)
            foreach (int[] sale in new[] { new[] { 2, 1 }, new[] { 1, 9 } })
            {
                // The IDs "S1"+code and "S9"+code keep the two sales apart. Each pays 10, so the
                // profit is 10 − 2 × 1 = 8 for the first and 10 − 1 × 9 = 1 for the second.
                DBHelper.ExecuteNonQuery("insert into jxc_trd_salelist (ID,SaleNo,GoodCode,GoodName,BatchNo,Quantity,Price,Payment,Cost,IsRetail,TrdTime,SellerID) values (?no,?no,?code,'统计测试药','B1',?qty,5,10,?cost,0,now(),1)",
                    CommandType.Text, new[] { DBFactory.CreateParameter("?no", "S" + sale[1] + code), DBFactory.CreateParameter("?code", code), DBFactory.CreateParameter("?qty", sale[0]), DBFactory.CreateParameter("?cost", sale[1]) });
            }
            using (frmProfits form = new frmProfits())
            {
                // The form is shown so its controls exist; Controls.Find with true also searches
                // nested containers by name.
                form.Show();
                form.Controls.Find("txtGoodCode", true)[0].Text = code;
                ((CheckBox)form.Controls.Find("chkRate", true)[0]).Checked = true;
                form.Controls.Find("txtRateStart", true)[0].Text = "50";
                form.Controls.Find("txtRateEnd", true)[0].Text = "100";
                // The private click handler is called through reflection with a null sender,
                // instead of clicking.
                typeof(frmProfits).GetMethod("btnQuery_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
                // Rate bounds 50 to 100 keep the 80% sale and drop the 10% one, so the footer
                // shows that sale's 10.00 paid and 8.00 profit.
                Assert.Equal("10.00", form.Controls.Find("lbSumPayment", true)[0].Text);
                Assert.Equal("8.00", form.Controls.Find("lbSumProfits", true)[0].Text);
            }
        }

        // 销售利润查询, 利润率 ticked: a page holds the sales within the rate even where a newer one lies outside it
        [Fact]
        public void ProfitPageWithTheRateFilterHoldsTheSalesWithinTheRate()
        {
            AddGoodWithBatch();
            DateTime now = DateTime.Now;
            // 2 at cost 1 (80% profit) a minute ago, 1 at cost 9 (10%) now
            foreach (int[] sale in new[] { new[] { 2, 1, -1 }, new[] { 1, 9, 0 } })
            {
                // Each sale time is now plus the third value in minutes: the 80% sale one minute
                // back, the 10% sale now.
                DBHelper.ExecuteNonQuery("insert into jxc_trd_salelist (ID,SaleNo,GoodCode,GoodName,BatchNo,Quantity,Price,Payment,Cost,IsRetail,TrdTime,SellerID) values (?no,?no,?code,'统计测试药','B1',?qty,5,10,?cost,0,?t,1)",
                    CommandType.Text, new[] { DBFactory.CreateParameter("?no", "S" + sale[1] + code), DBFactory.CreateParameter("?code", code), DBFactory.CreateParameter("?qty", sale[0]), DBFactory.CreateParameter("?cost", sale[1]), DBFactory.CreateParameter("?t", now.AddMinutes(sale[2])) });
            }

            // Page 1 of size 1, sorted newest first, with the rate bounds given as fractions (0.5
            // to 1). The page must hold the older, in-rate sale, whose BuyInSum is 2 × 1 = 2, and
            // not the newer one.
            DataTable page = new ProfitsService().GetList("GoodCode='" + code + "'", now.AddMinutes(-5), now.AddMinutes(5), 1, 1, "TrdTime desc", true, 0.5m, 1m).Tables[0];
            Assert.Single(page.Rows);
            Assert.Equal(2m, Convert.ToDecimal(page.Rows[0]["BuyInSum"]));
        }

        // 处方登记 修改: a registration the till stored as 男 (Sex true) shows as 男 and stays so when saved unchanged
        [Fact]
        public void RcpRegistrationKeepsItsSexWhenSavedUnchanged()
        {
            // A registration keyed by the code in both ID and SaleNo, with Sex 1. Dispose does not
            // touch this table, so finally removes the row.
            DBHelper.ExecuteNonQuery("insert into jxc_trd_rcpforsale (ID,SaleNo,IsInnerRcp,ClientName,Sex,Age) values (?code,?code,1,'统计测试',1,30)",
                CommandType.Text, new[] { DBFactory.CreateParameter("?code", code) });
            try
            {
                // The model is read from the database and set before Show, so the form fills its
                // controls from it.
                using (frmRcpForSaleEdit form = new frmRcpForSaleEdit { Model = new RcpForSaleService().GetRcpForSaleModel(code) })
                {
                    form.Show();
                    Assert.Equal("男", form.Controls.Find("cbSex", true)[0].Text);
                    // Saves without any change; the Sex value read back afterwards must still be
                    // true.
                    typeof(frmRcpForSaleEdit).GetMethod("btnOK_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
                }
                Assert.True(Convert.ToBoolean(DBHelper.ExecuteScalar("select Sex from jxc_trd_rcpforsale where ID=?code", CommandType.Text, new[] { DBFactory.CreateParameter("?code", code) })));
            }
            finally
            {
                DBHelper.ExecuteNonQuery("delete from jxc_trd_rcpforsale where ID=?code", CommandType.Text, new[] { DBFactory.CreateParameter("?code", code) });
            }
        }

        [Fact]
        public void LoginLogRowIsWrittenReadAndDeleted()
        {
            // frmLogin: the offline login is logged as Remark YQLogin and read back by operator name
            LogService service = new LogService();
            DateTime now = DateTime.Now;
            // OperName carries the test's code so the queries below find only this row.
            service.AddLog(new JXC_S_Log { ID = Guid.NewGuid().ToString("N"), OperID = 1, OperName = code, OperTime = now, OperType = "登录", RecordID = "", Remark = "YQLogin" });

            var list = service.GetLogzList("OperName='" + code + "' and Remark='YQLogin'", 1, 10, "OperTime desc");
            Assert.Single(list);
            // Allows up to two seconds between the written and the read time.
            Assert.True(Math.Abs((list[0].OperTime - now).TotalSeconds) < 2);

            service.DelLog(code, "YQLogin");
            // After DelLog by name and remark, no log row under this name is left.
            Assert.Equal(0, service.GetLogListCount("OperName='" + code + "'", null));
        }

        [Fact]
        public void LogQueryWithItsDefaultFiltersListsTheEntries()
        {
            // 操作日志查询's 查询 with 操作员 "请选择" and 操作类型 "全部" (the placeholders) filters by time alone
            LogService service = new LogService();
            // The remark is the code too, so finally can remove this row with DelLog(code, code).
            service.AddLog(new JXC_S_Log { ID = Guid.NewGuid().ToString("N"), OperID = 1, OperName = code, OperTime = DateTime.Now, OperType = "YWCZ", RecordID = "", Remark = code });
            try
            {
                using (frmLog form = new frmLog())
                {
                    form.Show();
                    typeof(frmLog).GetMethod("btnQuery_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
                    // Only a nonzero count is asserted, since the time filter may also count other
                    // log rows in the window.
                    Assert.NotEqual(0, ((WinFormPager)form.Controls.Find("page_list", true)[0]).RecordCount);
                }
            }
            finally
            {
                service.DelLog(code, code);
            }
        }

        [Fact]
        public void PortalNamesOpenTheirQueryScreens()
        {
            // the statistics page and the main window ask under their own names
            Assert.IsType<Evsatra.Frm.StatisticQuery.Stock.frmStock>(ModulProtal.GetTargetForm(EnumFrm.frmStockQuery));
            Assert.IsType<Evsatra.Frm.StatisticQuery.SaleMain.frmSale>(ModulProtal.GetTargetForm(EnumFrm.frmStatisticQuerySale));
            Assert.IsType<Evsatra.Frm.StatisticQuery.TapMenu.frmSaleMainTapMenu>(ModulProtal.GetTargetForm(EnumFrm.frm查询统计销售出库主表));
            Assert.IsType<Evsatra.Frm.StatisticQuery.Balance.frmBalance>(ModulProtal.GetTargetForm(EnumFrm.frmSettlementStatement));
            Assert.IsType<Form>(ModulProtal.GetTargetForm(EnumFrm.frmGoods));
        }

        [Fact]
        public void DownloadedServerReportsThatShareATitleAreAllSaved()
        {
            // 服务器报表's 下载 with two ticked reports of one title
            int server = (int)(DateTime.Now.Ticks % 100000000) + 100000000;
            List<jxc_s_customerreportconfig_save> reports = new List<jxc_s_customerreportconfig_save>();
            for (int i = 0; i < 2; i++)
            {
                reports.Add(new jxc_s_customerreportconfig_save { RepConfig = new jxc_s_customerreportconfig_bind { Title = code, TSql = "select 1", DranenixID = server + i, DranenixVersion = "1" } });
            }
            try
            {
                // The result maps each title to success; both rows must be stored even though they
                // share one title.
                Assert.True(new UserDefinedService().SaveServerReport(reports)[code]);
                Assert.Equal(2, Convert.ToInt32(DBHelper.ExecuteScalar("select count(1) from jxc_s_customerreportconfig where Title=?code", CommandType.Text, new[] { DBFactory.CreateParameter("?code", code) })));
            }
            finally
            {
                // Deletes the saved reports by their shared title whether or not the asserts
                // passed.
                DBHelper.ExecuteNonQuery("delete from jxc_s_customerreportconfig where Title=?code", CommandType.Text, new[] { DBFactory.CreateParameter("?code", code) });
            }
        }
    }
}
