using System.Collections.Generic;
using EvsaTra.Base.Busi.Api.Order;
using EvsaTra.Base.Busi.Api.PurchasePlan;
using Xunit;

namespace Services2.Tests
{
    /// <summary>The supplier-shop price rules that 053 PurhcasePlan's goods items and cart total rest on.</summary>
    public class BusiApiTests
    {
        [Fact]
        public void TierPriceFollowsTheQuantityBandsAndTheLimit()
        {
            var tiers = new List<Price> { new Price { amount = 50, price = 7 }, new Price { amount = 0, price = 9 }, new Price { amount = 10, price = 8 } };
            Assert.Equal(8m, PlaceOrderServer.GetNowPriceByQuality(5, tiers));
            Assert.Equal(7m, PlaceOrderServer.GetNowPriceByQuality(20, tiers));
            Assert.Equal(10000m, PlaceOrderServer.GetNowPriceByQuality(60, tiers));
            decimal limit;
            Assert.False(PlaceOrderServer.IsLimitQuality(new List<Price> { new Price { amount = 0, price = 9 }, new Price { amount = 10, price = 8 } }, out limit));
            Assert.True(PlaceOrderServer.IsLimitQuality(new List<Price> { new Price { amount = 50 }, new Price { amount = 10 } }, out limit));
            Assert.Equal(50m, limit);
            // a -1 band holds the price for bands priced 0, and lifts the limit
            var open = new List<Price> { new Price { amount = 10, price = 0 }, new Price { amount = -1, price = 6 } };
            Assert.Equal(6m, PlaceOrderServer.GetNowPriceByQuality(3, open));
            Assert.False(PlaceOrderServer.IsLimitQuality(open, out limit));
        }
    }
}
