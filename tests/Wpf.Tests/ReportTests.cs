/*
 * Runs the shift-handover and sales-commission report services against a live database. The
 * constructor points DbConst and then Global.Instance.ConnStr at the test connection. Each test
 * writes its own marked rows with DBHelper, queries through the service and deletes the rows in
 * finally, so a failed assertion leaves nothing behind.
 */
using System;
using System.Configuration;
using System.Linq;
using Evsatra.Base.DBUtility;
using Evsatra.Base.Utility;
using EvsaTra.Elralor.Wpf.Win;
using EvsaTra.Elralor.Wpf.Win.Data;
using Xunit;
using DBHelper = Evsatra.Base.DBUtility.DBHelper;

namespace Wpf.Tests
{
    /// <summary>
    /// 014's report queries (SqlSugar joins) against the database db/load.sh loads. The host sets
    /// Global.Instance.ConnStr; here it is the connection the programs build from connStr and DbConst.
    /// </summary>
    public class ReportTests
    {
        public ReportTests()
        {
            // DbConst must be set before DBFactory.GetConnStr builds the string; JXC_TEST_PORT,
            // when set, replaces the port read from the config.
            DbConst.GetInstance().InitDbConst(ConfigurationManager.ConnectionStrings["connStr"].ConnectionString);
            DbConst.GetInstance().Port = Environment.GetEnvironmentVariable("JXC_TEST_PORT") ?? DbConst.GetInstance().Port;
            Global.Instance.ConnStr = DBFactory.GetConnStr();
        }

        [Fact]
        public void ShiftListJoinsOperatorAndPagesHandovers()
        {
            // Deleting first clears rows left behind by a run that stopped before its finally.
            DBHelper.ExecuteNonQuery("delete from jxc_trd_shiftduty where DifReason='wpf-test'");
            // Three handovers on 1 to 3 January with TotalAmt 100, 101 and 102 and TotalRtnIn 5;
            // the first two have ChangeShiftsType 1, the third 0.
            for (int i = 0; i < 3; i++)
                DBHelper.ExecuteNonQuery(string.Format("insert into jxc_trd_shiftduty (OperID,CashID,TotalAmt,TotalRtnIn,BeginDate,EndDate,ChangeShiftsType,DifReason,ShiftDutyType) values (1,2,{0},5,'2020-01-0{1} 08:00:00','2020-01-0{1} 18:00:00',{2},'wpf-test','10')", 100 + i, i + 1, i < 2 ? 1 : 0));
            try
            {
                STService service = new STService();
                // Page 1 of size 1: total counts the two rows of ChangeShiftsType 1 while the page
                // holds one, and the filter 管理员 matches the operator whose name contains it.
                var page = service.GetSTList("2020-01-01 00:00:00", "2020-01-31 23:59:59", "管理员", out int total, 1, 1);
                Assert.Equal(2, total);
                var row = Assert.Single(page);
                Assert.Equal("系统管理员", row.OperName);
                // TotalAmtSS is TotalAmt less the returns, so 100 gives 95.
                Assert.Equal(row.TotalAmt - 5, row.TotalAmtSS);
                Assert.Equal("10", row.ShiftDutyType);
                Assert.Equal(2, row.CashID);
                Assert.Empty(service.GetSTList("2020-01-01 00:00:00", "2020-01-31 23:59:59", "nobody", out total));
            }
            finally
            {
                DBHelper.ExecuteNonQuery("delete from jxc_trd_shiftduty where DifReason='wpf-test'");
            }
        }

        [Fact]
        public void CommissionDetailFollowsSellerAndDates()
        {
            DBHelper.ExecuteNonQuery("delete from jxc_trd_salelist where SaleNo='WPFTEST01'");
            DBHelper.ExecuteNonQuery("delete from jxc_trd_salemain where SaleNo='WPFTEST01'");
            DBHelper.ExecuteNonQuery("insert into jxc_trd_salemain (SaleNo,TrdTime,DueAmt,OperName) values ('WPFTEST01','2020-02-03 10:00:00',18,'系统管理员')");
            DBHelper.ExecuteNonQuery("insert into jxc_trd_salelist (ID,SaleNo,TrdTime,goodcode,Quantity,Price,Payment,Cost,CommAmt,SellerID) values ('wpftest1','WPFTEST01','2020-02-03 10:00:00','000001',2,10,18,6,1.5,1)");
            try
            {
                SCDService service = new SCDService();
                // The February range takes in the sale dated 3 February, with seller 1 matched by
                // the same name filter.
                var rows = service.GetSCDList(new DateTime(2020, 2, 1), new DateTime(2020, 2, 28), "管理员", out int total, 1, 10);
                var row = Assert.Single(rows);
                Assert.Equal(1, total);
                Assert.Equal("系统管理员", row.SellerName);
                Assert.Equal(2m, row.FavorableAmt);
                Assert.Equal(6m, row.SumMoney);
                // The same seller in March finds nothing, since the only sale is dated in
                // February.
                Assert.Empty(service.GetSCDList(new DateTime(2020, 3, 1), new DateTime(2020, 3, 31), "管理员", out total));
            }
            finally
            {
                DBHelper.ExecuteNonQuery("delete from jxc_trd_salelist where SaleNo='WPFTEST01'");
                DBHelper.ExecuteNonQuery("delete from jxc_trd_salemain where SaleNo='WPFTEST01'");
            }
        }
    }
}
