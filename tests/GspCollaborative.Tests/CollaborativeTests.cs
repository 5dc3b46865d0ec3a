/*
 * Tests CCSystemService's shortage-warning and order-download helpers against the loaded test
 * database. Each run tags its rows with part of a GUID and deletes them in finally. The
 * constructor points DbConst at connStr, with the port overridable through JXC_TEST_PORT, and
 * switches the thread to zh-CN, so that ToShortDateString gives warning dates in that culture's
 * format; Dispose restores the culture. The shortage test follows the screen's order: list the
 * short goods, split the ticked rows by how recently each was warned, send the part, then read
 * back the stored dates.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Threading;
using Evsatra.Base.DBUtility;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Frm.CCSystem.CollaborativeCommerceSystem;
using Xunit;

namespace GspCollaborative.Tests
{
    /// <summary>
    /// 046 collaborative commerce: the stock orders offered for download, and (frmUploadEarlyWarning) the shortage
    /// list sent to the platform with the warning white list that decides what is sent again. Dates are kept as
    /// the Chinese Windows formats them.
    /// </summary>
    public class CollaborativeTests : IDisposable
    {
        /// <summary>
        /// Field initializers run before the constructor body, so this holds the culture the thread
        /// had before zh-CN was set.
        /// </summary>
        private readonly CultureInfo culture = Thread.CurrentThread.CurrentCulture;
        private readonly CCSystemService service = new CCSystemService();

        public CollaborativeTests()
        {
            DbConst.GetInstance().InitDbConst(ConfigurationManager.ConnectionStrings["connStr"].ConnectionString);
            DbConst.GetInstance().Port = Environment.GetEnvironmentVariable("JXC_TEST_PORT") ?? DbConst.GetInstance().Port;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("zh-CN");
        }

        public void Dispose()
        {
            Thread.CurrentThread.CurrentCulture = culture;
        }

        [Fact]
        public void ShortGoodsAreListedAndOnlyNewOrStaleWarningsAreSentAgain()
        {
            string tag = Guid.NewGuid().ToString("N").Substring(0, 8);
            // The goods code keeps only 8 characters; the three standard codes carry the full tag,
            // so EndsWith(tag) and the LIKE cleanup find exactly this run's rows.
            string code = "W" + tag.Substring(0, 7), fresh = "F" + tag, stale = "S" + tag, unseen = "N" + tag;
            // Stock 5 is below the minimum of 20, with a maximum of 50 and a purchase price of 2;
            // its standard code is the unseen one, which has no warning row.
            DBHelper.ExecuteNonQuery("insert into JXC_Good_BaseInfo(GoodCode,GoodStdCode,GoodName,GoodType,State,IsOnlineTrading,StkQty,MinStcQty,MaxStcQty,NewPurcPrice) values (?c,?s,'缺货药',0,1,1,5,20,50,2)", CommandType.Text,
                new[] { DBFactory.CreateParameter("?c", DbType.String, code), DBFactory.CreateParameter("?s", DbType.String, unseen) });
            // fresh was warned a day ago and stale ten days ago, both as zh-CN short-date text.
            DBHelper.ExecuteNonQueryTran(new List<string> { service.InsertWarningSql(fresh, DateTime.Now.AddDays(-1).ToShortDateString()), service.InsertWarningSql(stale, DateTime.Now.AddDays(-10).ToShortDateString()) });
            try
            {
                // SetValueToForm's filter: active goods below their minimum stock, on the platform
                DataRow row = service.GetLackStockList(" state=1 and (MinStcQty is not null and MinStcQty!=0 and MinStcQty>StkQty) and GoodCode='" + code + "'", "GoodCode").Tables[0].Rows.Cast<DataRow>().Single();
                // The expected 30 equals MaxStcQty 50 less MinStcQty 20, and TotalAmt 60 is 30 at
                // the purchase price of 2.
                Assert.Equal(30m, Convert.ToDecimal(row["Quantity"]));
                Assert.Equal(60m, Convert.ToDecimal(row["TotalAmt"]));

                DataTable ticked = new DataTable();
                ticked.Columns.Add("PRODUCT_ID");
                foreach (string id in new[] { fresh, stale, unseen })
                {
                    ticked.Rows.Add(id);
                }
                DataSet ds = new DataSet();
                ds.Tables.Add(ticked);
                // Filtered to this run's tag, because the table can hold other warnings.
                List<JXC_Trd_CCSWarning> warnings = service.GetWarningList().Where(w => w.GoodStdCode.EndsWith(tag)).ToList();
                List<string> all, part;
                string ids;
                // one warned within 4 days: the user is asked whether to send all or only the rest
                Assert.True(service.GetSqlList(ds, warnings, out all, out part, out ids));
                Assert.Equal(3, all.Count);
                Assert.Equal(2, part.Count);
                // PartGetData keeps only the ticked rows whose ids were passed back, in the
                // DataTable's order: stale, then unseen.
                Assert.Equal(new[] { stale, unseen }, service.PartGetData(ds, ids).Tables[0].Rows.Cast<DataRow>().Select(r => r["PRODUCT_ID"].ToString()));

                // after the upload the sent ones carry today's date
                Assert.True(service.UpdateData(part));
                // Both sides are sorted because the service returns the rows in no fixed order.
                Assert.Equal(new[] { unseen, stale }.OrderBy(s => s), service.GetWarningList().Where(w => w.GoodStdCode.EndsWith(tag) && Convert.ToDateTime(w.Date) == DateTime.Today).Select(w => w.GoodStdCode).OrderBy(s => s));
            }
            finally
            {
                // The pattern '%tag' matches the fresh, stale and unseen warnings alike.
                DBHelper.ExecuteNonQuery("delete from JXC_Trd_CCSWarning where GoodStdCode like ?t", CommandType.Text, new[] { DBFactory.CreateParameter("?t", DbType.String, "%" + tag) });
                DBHelper.ExecuteNonQuery("delete from JXC_Good_BaseInfo where GoodCode=?c", CommandType.Text, new[] { DBFactory.CreateParameter("?c", DbType.String, code) });
            }
        }

        [Fact]
        public void OrdersAlreadyDownloadedAreHiddenAndTheSupplierMustBeKnownHere()
        {
            // frmDownLoadMain: the platform's stock orders less those taken in before; 确定 needs the supplier on file
            string done = "O" + Guid.NewGuid().ToString("N").Substring(0, 10), open = done + "b";
            // A download row for done marks it as already taken in.
            DBHelper.ExecuteNonQuery("insert into JXC_Trd_CCSDownLoad(ID,Order_Id) values (?i,?o)", CommandType.Text,
                new[] { DBFactory.CreateParameter("?i", DbType.String, Guid.NewGuid().ToString("N")), DBFactory.CreateParameter("?o", DbType.String, done) });
            try
            {
                DataTable orders = new DataTable();
                orders.Columns.Add("ORDER_ID");
                orders.Rows.Add(done);
                orders.Rows.Add(open);
                DataSet ds = new DataSet();
                ds.Tables.Add(orders);
                // Of the two platform orders, only the one with no download row is left.
                Assert.Equal(new[] { open }, service.GetData(ds).Tables[0].Rows.Cast<DataRow>().Select(r => r["ORDER_ID"].ToString()));

                DataSet sellers = service.GetSellerList();
                // Relies on the seed data holding at least one supplier.
                DataRow seller = sellers.Tables[0].Rows[0];
                Assert.True(service.CheckSupply(seller["ID"].ToString(), seller["SupplierName"].ToString(), sellers));
                // The same ID with a different name fails, so both the ID and the name must match.
                Assert.False(service.CheckSupply(seller["ID"].ToString(), seller["SupplierName"] + "X", sellers));
            }
            finally
            {
                DBHelper.ExecuteNonQuery("delete from JXC_Trd_CCSDownLoad where Order_Id=?o", CommandType.Text, new[] { DBFactory.CreateParameter("?o", DbType.String, done) });
            }
        }
    }
}
