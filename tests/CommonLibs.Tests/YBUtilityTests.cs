/*
 * Checks that YBUtility.GetInstance refuses area code 44030000 by throwing a plain Exception with
 * a fixed message.
 */
using System;
using Evsatra.Common.YBHisface;
using Xunit;

namespace CommonLibs.Tests
{
    public class YBUtilityTests
    {
        [Fact]
        public void OnlyXinjiangAreaGetsCardInterface()
        {
            Exception ex = Assert.Throws<Exception>(() => YBUtility.GetInstance("44030000"));
            Assert.Equal("此地区暂不支持医保刷卡", ex.Message);
        }
    }
}
