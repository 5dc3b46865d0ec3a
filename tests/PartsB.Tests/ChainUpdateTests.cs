/*
 * Hosts a WCF data service inside the test process at the address the chain module reads from
 * ApiUrlChain. Each test serves it a products table, then clicks the product-update control's
 * fetch and approve buttons. ChainServerFixture opens the host once for the test class and closes
 * it at the end. Each test sets Products and Global.Instance.ChainType before clicking. It then
 * reads the catalogue and the stored RemoteTimestamp back from the database, and it checks the
 * corp code and timestamp that the service recorded from the request.
 */
using System;
using System.Data;
using System.ServiceModel;
using System.Threading;
using System.Windows.Forms;
using EvsaTra.Frm.Chain.Manage.Update;
using Evsatra.Base.DBUtility;
using Evsatra.Common.SysCommon;
using Evsatra.Common.WCF.DataService;
using Xunit;

namespace PartsB.Tests
{
    /// <summary>The chain server's data service, as 030's fetch reaches it (ApiUrlChain/Wcf/DataService.svc).</summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, UseSynchronizationContext = false)]
    public class ChainDataService : IDataService
    {
        public DataTable Products;
        /// <summary>
        /// Overwritten by each fetch with what the client sent, so tests can check the request
        /// afterwards.
        /// </summary>
        public string CorpCode, Timestamp;

        public DataTable GetUpdateProduct(string corpCode, string timestamp)
        {
            CorpCode = corpCode;
            Timestamp = timestamp;
            return Products;
        }

        /// <summary>
        /// Only GetUpdateProduct is reached here; every other call throws, so an unexpected request
        /// fails the test.
        /// </summary>
        public DataTable GetOrderInfo(string orderNo, string supplierName) { throw new NotSupportedException(); }
        public DataTable GetOrder(string orderNo, string supplierName, string corpCode) { throw new NotSupportedException(); }
        public DataTable GetProduct(string corpCode, string productCodes) { throw new NotSupportedException(); }
        public string Test() { throw new NotSupportedException(); }
        public DataTable GetDowndata(string corpCode) { throw new NotSupportedException(); }
    }

    public sealed class ChainServerFixture : IDisposable
    {
        public readonly ChainDataService Service = new ChainDataService();
        readonly ServiceHost host;

        public ChainServerFixture()
        {
            TestSupport.Init();
            // A free port avoids other listeners, and ApiUrlChain is written before any control
            // reads it.
            string url = "http://127.0.0.1:" + TestSupport.FreePort();
            TestSupport.SetAppSetting("ApiUrlChain", url);
            // ServiceHost is given the object itself, which works only because the service class
            // is marked InstanceContextMode.Single.
            host = new ServiceHost(Service);
            host.AddServiceEndpoint(typeof(IDataService), new BasicHttpBinding(), url + "/Wcf/DataService.svc");
            host.Open();
        }

        public void Dispose() { host.Close(); }
    }

    /// <summary>030's product-update review: fetch (获取) the chain's changed products, then approve (审核) them.</summary>
    public class ChainUpdateTests : IClassFixture<ChainServerFixture>
    {
        readonly ChainServerFixture f;
        public ChainUpdateTests(ChainServerFixture f) { this.f = f; }

        /// <summary>
        /// "PB" followed by ten hex digits taken from a new GUID, so codes from different tests do
        /// not collide.
        /// </summary>
        static string Code() => "PB" + Guid.NewGuid().ToString("N").Substring(0, 10);

        static void AddLocal(string code, string name, decimal price)
        {
            DBHelper.ExecuteNonQuery("insert into jxc_good_baseinfo(GoodCode,GoodName,SalePrice) values(?c,?n,?p)", CommandType.Text,
                new[] { DBFactory.CreateParameter("?c", code), DBFactory.CreateParameter("?n", name), DBFactory.CreateParameter("?p", price) });
        }

        static object Local(string code, string column)
        {
            return DBHelper.ExecuteScalar("select " + column + " from jxc_good_baseinfo where GoodCode=?c", CommandType.Text, new[] { DBFactory.CreateParameter("?c", code) });
        }

        static object RemoteTimestamp()
        {
            // Reads the last timestamp the fetch stored; RestoreTimestamp reinserts only a value
            // that is not null.
            return DBHelper.ExecuteScalar("select V from jxc_s_keyvalue where K='RemoteTimestamp' and T='RemoteData'");
        }

        static void RestoreTimestamp(object old)
        {
            // Delete then conditional insert puts back the earlier state, including having no row
            // at all.
            DBHelper.ExecuteNonQuery("delete from jxc_s_keyvalue where K='RemoteTimestamp' and T='RemoteData'");
            if (old != null)
                DBHelper.ExecuteNonQuery("insert into jxc_s_keyvalue(K,V,DV,T,S) values('RemoteTimestamp',?v,?v,'RemoteData','远程数据--时间戳')", CommandType.Text, new[] { DBFactory.CreateParameter("?v", old) });
        }

        /// <summary>Serves the products, then fetches and approves them on the control as a user does.</summary>
        void FetchAndApprove(int chainType, params object[][] products)
        {
            var table = new DataTable("Products");
            table.Columns.Add("GoodCode", typeof(string));
            table.Columns.Add("GoodName", typeof(string));
            table.Columns.Add("SalePrice", typeof(decimal));
            // yq_sync holds eight bytes per product; after approval the stored RemoteTimestamp
            // matches the last product's bytes written as hex.
            table.Columns.Add("yq_sync", typeof(byte[]));
            foreach (object[] p in products) table.Rows.Add(p);
            f.Service.Products = table;
            // ChainType decides how prices are merged: with 10 the store keeps its own price, and
            // with 40 only a missing price is filled, as the two tests show.
            Global.Instance.ChainType = chainType;

            // the fetch waits on the WCF reply on this thread: Mono's client must not hand the reply to a WinForms context here
            WindowsFormsSynchronizationContext.AutoInstall = false;
            SynchronizationContext.SetSynchronizationContext(null);
            using (var form = new Form())
            {
                var uc = new UcProductUpdate();
                form.Controls.Add(uc);
                form.Show();
                // Fetching must close no message box; approving must close exactly one, 更新完成.
                Assert.Empty(TestSupport.ClickClosingBoxes(form, ((Button)uc.Controls.Find("btnRefresh", true)[0]).PerformClick));
                Assert.Equal(new[] { "更新完成" }, TestSupport.ClickClosingBoxes(form, ((Button)uc.Controls.Find("btnAudit", true)[0]).PerformClick));
            }
        }

        [Fact]
        public void FetchedProductsAreApprovedIntoTheCatalogue()
        {
            string known = Code(), added = Code();
            object oldStamp = RemoteTimestamp();
            try
            {
                // With no stored timestamp the fetch sends its starting value, which is asserted
                // below.
                DBHelper.ExecuteNonQuery("delete from jxc_s_keyvalue where K='RemoteTimestamp' and T='RemoteData'");
                AddLocal(known, "旧名称", 5m);
                FetchAndApprove(10,
                    new object[] { known, "新名称", 9m, new byte[] { 0, 0, 0, 0, 0, 0x0C, 0, 1 } },
                    new object[] { added, "新商品", 7m, new byte[] { 0, 0, 0, 0, 0, 0x0C, 0, 2 } });

                Assert.Equal("0x00000000000BB7BF", f.Service.Timestamp);
                Assert.Equal(Global.CorpCode, f.Service.CorpCode);
                Assert.Equal("新名称", Local(known, "GoodName"));
                // Under chain type 10 a known product takes the chain's name but keeps its price,
                // while a new product takes the chain's price of 7.
                Assert.Equal(5m, Convert.ToDecimal(Local(known, "SalePrice")));   // the store keeps its own price
                Assert.Equal("新商品", Local(added, "GoodName"));
                Assert.Equal(7m, Convert.ToDecimal(Local(added, "SalePrice")));
                // Matches the second product's yq_sync as hex, so approval moved the stored
                // timestamp to the value sent last.
                Assert.Equal("0x00000000000C0002", RemoteTimestamp());
            }
            finally
            {
                DBHelper.ExecuteNonQuery("delete from jxc_good_baseinfo where GoodCode in (?a,?b)", CommandType.Text,
                    new[] { DBFactory.CreateParameter("?a", known), DBFactory.CreateParameter("?b", added) });
                RestoreTimestamp(oldStamp);
            }
        }

        /// <summary>Chain type 40 (控制外采) fills a price only where the store has none.</summary>
        [Fact]
        public void ControlledChainFillsOnlyMissingPrices()
        {
            string unpriced = Code(), priced = Code();
            object oldStamp = RemoteTimestamp();
            try
            {
                AddLocal(unpriced, "甲", 0m);
                AddLocal(priced, "乙", 5m);
                // The timestamp is not cleared in this test, so the fetch sends whatever is
                // stored; only the prices are checked.
                FetchAndApprove(40,
                    new object[] { unpriced, "甲", 9m, new byte[] { 0, 0, 0, 0, 0, 0x0C, 0, 3 } },
                    new object[] { priced, "乙", 9m, new byte[] { 0, 0, 0, 0, 0, 0x0C, 0, 4 } });

                // A price of 0 counts as missing: type 40 replaces it with 9 and leaves the price
                // of 5 alone.
                Assert.Equal(9m, Convert.ToDecimal(Local(unpriced, "SalePrice")));
                Assert.Equal(5m, Convert.ToDecimal(Local(priced, "SalePrice")));
            }
            finally
            {
                DBHelper.ExecuteNonQuery("delete from jxc_good_baseinfo where GoodCode in (?a,?b)", CommandType.Text,
                    new[] { DBFactory.CreateParameter("?a", unpriced), DBFactory.CreateParameter("?b", priced) });
                RestoreTimestamp(oldStamp);
            }
        }
    }
}
