using Evsatra.Frm.AppSale;
using Xunit;

namespace Wpf.Tests
{
    /// <summary>044's buyer identity check before a sale (ValidateCardNo), plain code.</summary>
    public class ValidateCardNoTests
    {
        [Fact]
        public void EighteenDigitIdCardIsChecked()
        {
            string error;
            Assert.False(new ValidateCardNo().ValidateMain(out error, 1, "110105194912310021", "张三"));   // wrong check digit
            Assert.Equal("身份证校验码错误", error);
            Assert.True(new ValidateCardNo().ValidateMain(out error, 1, "11010519491231002X", "张三"));
        }
    }
}
