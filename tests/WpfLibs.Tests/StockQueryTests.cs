/*
 * Feeds the stock service the same condition fragments the stock-query window builds, then checks
 * counts, pages and sums against two goods inserted for each test. The constructor inserts the
 * goods and Dispose deletes every row under the code prefix, so each test starts from the same two
 * goods. The expected money figures are derived from the inserted prices and quantities.
 */
using System;
using System.Data;
using EvsaTra.Elralor.Manager.WpfLib.Stock;
using Xunit;

namespace WpfLibs.Tests
{
    /// <summary>
    /// 007's stock-query window (WinStockQuery): the plain search by goods, with and without the
    /// zero-stock box, and the search by batch within the buy-in dates, through StockService as the
    /// window calls it (count for the pager, then the page, ordered by goods code).
    /// </summary>
    public class StockQueryTests : IDisposable
    {
        /// <summary>
        /// A new instance, and so a new prefix, is made for every test.
        /// </summary>
        private readonly string code = Db.NewCode("tw");

        /// <summary>
        /// Good a has 3 whole units at sale price 5 and cost 2, plus 4 loose units at retail price
        /// 0.5 and retail cost 0.1. Good b has no stock.
        /// </summary>
        public StockQueryTests()
        {
            // one good with stock (3 whole, 4 loose) in one batch, one good at zero stock
            Db.Exec("insert into jxc_good_baseinfo (GoodCode,GoodName,NewPurcPrice,Cost,RetailCost,SalePrice,RetailPrice,StkQty,RetailStkQty) values (?p0,'库存测试药',2,2,0.1,5,0.5,3,4),(?p1,'零库存测试药',2,2,0,5,0,0,0)", code + "a", code + "b");
            // Both batches have the buy time 2021-05-06, which the date-window test relies on.
            Db.Exec("insert into jxc_good_batch (GoodCode,BatchNo,StkQty,RetailsStkQty,Status,NewPurcPrice,LatelyBuyTime) values (?p0,'B1',3,4,1,2,'2021-05-06 10:00:00'),(?p1,'B2',0,0,1,2,'2021-05-06 10:00:00')", code + "a", code + "b");
        }

        public void Dispose()
        {
            // The like pattern with % removes every row sharing this test's prefix; batch rows go
            // first.
            Db.Exec("delete from jxc_good_batch where GoodCode like ?p0", code + "%");
            Db.Exec("delete from jxc_good_baseinfo where GoodCode like ?p0", code + "%");
        }

        [Fact]
        public void StockQueryListsGoodsInStockOrAllWithTheZeroBox()
        {
            StockService bll = new StockService();
            // the window's keyword condition, and its "in stock" condition while the zero box is clear
            string good = string.Format(" ({0} like '{1}%' or GoodName like '%{1}%')", "JXC_Good_BaseInfo.GoodCode", code);
            // Any nonzero stock passes, so negative stock also counts as in stock, while good b
            // fails.
            string inStock = good + " and (JXC_Good_BaseInfo.StkQty > 0 or JXC_Good_BaseInfo.RetailStkQty > 0 or JXC_Good_BaseInfo.StkQty < 0 or JXC_Good_BaseInfo.RetailStkQty < 0)";

            Assert.Equal(1, bll.GetCountStockNoBatch(inStock));
            DataRow row = bll.GetListStockNoBatch(inStock, 1, 20, "GoodCode asc").Tables[0].Rows[0];
            Assert.Equal(code + "a", row["GoodCode"]);
            // Payment 17 = 3 × 5 + 4 × 0.5.
            Assert.Equal(17m, Convert.ToDecimal(row["Payment"]));

            // Without the stock condition both goods match, and b sorts second under GoodCode asc.
            Assert.Equal(2, bll.GetCountStockNoBatchZero(good));
            DataTable zero = bll.GetListStockNoBatchZero(good, 1, 20, "GoodCode asc").Tables[0];
            Assert.Equal(2, zero.Rows.Count);
            Assert.Equal(code + "b", zero.Rows[1]["GoodCode"]);
            Assert.Equal(2m, Convert.ToDecimal(zero.Rows[1]["Cost"]));
        }

        [Fact]
        public void NoBatchStockQueriesRunOnTheGoodsTableAlone()
        {
            StockService bll = new StockService();
            string good = string.Format(" ({0} like '{1}%' or GoodName like '%{1}%')", "JXC_Good_BaseInfo.GoodCode", code);
            string inStock = good + " and (JXC_Good_BaseInfo.StkQty > 0 or JXC_Good_BaseInfo.RetailStkQty > 0 or JXC_Good_BaseInfo.StkQty < 0 or JXC_Good_BaseInfo.RetailStkQty < 0)";

            Assert.Equal(2m, Convert.ToDecimal(bll.GetStockNoBatch(inStock, "GoodCode asc").Tables[0].Rows[0]["Cost"]));
            Assert.Equal(2m, Convert.ToDecimal(bll.GetStockNoBatchDS(inStock, "GoodCode asc").Tables[0].Rows[0]["Cost"]));
            // sumPayIn 6.4 = 3 × 2 + 4 × 0.1.
            Assert.Equal(6.4m, Convert.ToDecimal(bll.GetStockNoBatchSum(inStock).Tables[0].Rows[0]["sumPayIn"]));
            Assert.Equal(2, bll.GetStockNoBatchZero(good, "GoodCode asc").Tables[0].Rows.Count);
            Assert.Equal(2, bll.GetStockNoBatchZeroDS(good, "GoodCode asc").Tables[0].Rows.Count);
            // Good b adds nothing, so the zero-box sum stays at 17.
            Assert.Equal(17m, Convert.ToDecimal(bll.GetStockNoBatchZeroSum(good).Tables[0].Rows[0]["sumPayment"]));
        }

        [Fact]
        public void BatchQueryKeepsToTheBuyInDates()
        {
            StockService bll = new StockService();
            string good = string.Format(" ({0} like '{1}%' or GoodName like '%{1}%')", "JXC_Good_Batch.GoodCode", code);
            string inStock = good + " and (JXC_Good_Batch.StkQty > 0 or JXC_Good_Batch.RetailsStkQty > 0 or JXC_Good_Batch.StkQty < 0 or JXC_Good_Batch.RetailsStkQty < 0)";
            // The window runs from 00:00:01 on the first day to 23:59:59 on the last, written as
            // the window writes it.
            Func<string, string, string> dates = (from, to) => " and  JXC_Good_Batch.LatelyBuyTime BETWEEN '" + from + " 00:00:01' AND '" + to + " 23:59:59' ";

            // May holds B1 in stock, and both batches once the zero box drops the stock condition;
            // June holds neither.
            Assert.Equal(1, bll.GetCountStock(inStock + dates("2021-05-01", "2021-05-31")));
            DataRow row = bll.GetListStock(inStock + dates("2021-05-01", "2021-05-31"), 1, 20, "GoodCode asc").Tables[0].Rows[0];
            Assert.Equal("B1", row["BatchNo"]);
            Assert.Equal(3m, Convert.ToDecimal(row["StkQty"]));
            Assert.Equal(2, bll.GetCountStockZero(good + dates("2021-05-01", "2021-05-31")));
            Assert.Equal(2, bll.GetListStockZero(good + dates("2021-05-01", "2021-05-31"), 1, 20, "GoodCode asc").Tables[0].Rows.Count);
            Assert.Equal(0, bll.GetCountStock(inStock + dates("2021-06-01", "2021-06-30")));
        }
    }
}
