using System;
using System.Linq;
using EvsaTra.Elralor.Wpf.UserCrls;
using Xunit;
using SysGlobal = Evsatra.Common.SysCommon.Global;

namespace WpfLibs.Tests
{
    /// <summary>
    /// 005's home dashboard (UcHome) through HomeService: the week's sales ranking the three radio
    /// buttons show, and the "AI" lists of goods to restock, slow sellers and near-expiry goods.
    /// Each test adds goods under fresh codes (figures large enough to lead the ranking).
    /// </summary>
    public class HomeServiceTests : IDisposable
    {
        private readonly string code = Db.NewCode("tw");

        public void Dispose()
        {
            Db.Exec("delete from jxc_trd_salelist where GoodCode like ?p0", code + "%");
            Db.Exec("delete from jxc_good_batch where GoodCode like ?p0", code + "%");
            Db.Exec("delete from jxc_good_baseinfo where GoodCode like ?p0", code + "%");
        }

        [Fact]
        public void SaleRankingSumsQuantityAmountOrProfitOfTheWeek()
        {
            // today 2 lines: 5,000,000 sold for 9,000,000 at a unit cost of 1; 9 days ago a line that is left out
            Db.Exec("insert into jxc_trd_salelist (ID,SaleNo,TrdTime,GoodCode,GoodName,Quantity,Price,Payment,Cost) values " +
                "(?p0,?p0,now(),?p3,'排行测试药',3000000,2,5000000,1),(?p1,?p1,now(),?p3,'排行测试药',2000000,2,4000000,1),(?p2,?p2,now() - interval 9 day,?p3,'排行测试药',7000000,2,9000000,1)",
                code + "1", code + "2", code + "3", code);
            Func<string, EvsaTra.Elralor.Wpf.UserCrls.Entity.HomeSaleOrder> top = type => HomeService.Instance.GetSaleOrder(type).SingleOrDefault(o => o.GoodCode == code);

            Assert.Equal(5000000m, top("SaleCount").SaleCount);
            Assert.Equal(9000000m, top("TotalAmt").TotalAmt);
            Assert.Equal(4000000m, top("Profit").Profit);
        }

        [Fact]
        public void AiListsPickLowStockHotGoodsSlowSellersAndNearExpiryBatches()
        {
            SysGlobal.Instance.LongTimeQ = 1;            // hot: sold in the last 30 days
            SysGlobal.Instance.DrgCloseUsefulTime = 2;   // slow: no sale for 2 months (60 days); near expiry: within 60 days
            SysGlobal.Instance.UsefulDateLockDay = 10;   // ... but more than 10 days away
            Db.Exec("insert into jxc_good_baseinfo (GoodCode,GoodName,StkQty,MinStcQty,LatelySaleTime) values " +
                "(?p0,'缺货',1,5,now()),(?p1,'够货',10,5,now()),(?p2,'滞销',10,0,now() - interval 70 day),(?p3,'近效期',10,0,now()),(?p4,'锁定期',10,0,now()),(?p5,'近日售出',10,0,now() - interval 3 day)",
                code + "low", code + "enough", code + "slow", code + "near", code + "locked", code + "recent");
            Db.Exec("insert into jxc_trd_salelist (ID,SaleNo,TrdTime,GoodCode,Quantity) values (?p0,?p0,now() - interval 20 day,?p1,1),(?p2,?p2,now(),?p3,1)",
                code + "s1", code + "low", code + "s2", code + "enough");
            Db.Exec("insert into jxc_good_batch (GoodCode,BatchNo,StkQty,RetailsStkQty,Status,UsefulDate) values " +
                "(?p0,'N1',1,0,1,now() + interval 40 day),(?p1,'L1',1,0,1,now() + interval 5 day),(?p2,'X1',1,0,0,now() + interval 40 day)",
                code + "near", code + "locked", code + "slow");
            Func<System.Collections.Generic.List<Evsatra.Busi.Entity.JXC_Good_BaseInfo>, string[]> ours =
                list => list.Select(g => g.GoodCode).Where(c => c.StartsWith(code)).OrderBy(c => c).ToArray();

            Assert.Equal(new[] { code + "low" }, ours(HomeService.Instance.GetHotSaleGoods()));
            Assert.Equal(new[] { code + "slow" }, ours(HomeService.Instance.GetUnsalableGoods()));
            Assert.Equal(new[] { code + "near" }, ours(HomeService.Instance.GetUsefulGoods()));
        }
    }
}
