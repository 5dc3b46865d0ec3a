/*
 * Writes a settlement row through the Bjyb helper under a fresh visit number and sets its bill
 * state with UpdateSetlinfo. It then reads both values back with plain SQL, and the finally block
 * deletes the row whether or not an assertion failed.
 */
using System;
using System.Configuration;
using Evsatra.Base.DBUtility;
using Evsatra.Base.Utility;
using EvsaTra.Elralor.YiBao.Bjyb.Entity.General;
using BjybHelper = EvsaTra.Elralor.YiBao.Bjyb.YbHelper;
using Xunit;

namespace BusiApiBjyb.Tests
{
    /// <summary>057's settlement row, as CommitSaleStates stores it and RetTradeSaleOdedrInfo marks it refunded.</summary>
    public class BjybSettlementTests
    {
        [Fact]
        public void SettlementRowIsStoredAndMarkedRefundedByItsVisitNumber()
        {
            // The connection string is set up before the helper is initialised with the string
            // DBFactory.GetConnStr() returns.
            DbConst.GetInstance().InitDbConst(ConfigurationManager.ConnectionStrings["connStr"].ConnectionString);
            // the helper loads the terminal's interop assembly from the current directory
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            // Twelve GUID hex digits make the visit number unique per run, so the cleanup delete
            // matches only this run's row.
            string visit = "T018" + Guid.NewGuid().ToString("N").Substring(0, 12);
            BjybHelper.Instance.Init(DBFactory.GetConnStr());
            try
            {
                Assert.True(BjybHelper.Instance.AddYbCheckOutInfo(new Jxc_yb_setinfo { Param1 = visit, SaleNo = visit, TrdTime = DateTime.Now, YlTotalAmt = 12.5m }));
                Assert.True(BjybHelper.Instance.UpdateSetlinfo(visit, 10));
                // The amount stored as 12.5 reads back as 12.5000, which shows the column keeps
                // four decimal places.
                Assert.Equal("10|12.5000", DBHelper.ExecuteScalar("select concat(BillState,'|',YlTotalAmt) from jxc_yb_setlinfo where Param1='" + visit + "'")?.ToString());
                // A visit number with no stored row makes UpdateSetlinfo return false.
                Assert.False(BjybHelper.Instance.UpdateSetlinfo(visit + "X", 10));
            }
            finally
            {
                DBHelper.ExecuteNonQuery("delete from jxc_yb_setlinfo where Param1='" + visit + "'");
            }
        }
    }
}
