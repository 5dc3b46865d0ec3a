/*
 * Exercises four outside services from the calling code's side. A QR code is drawn and decoded
 * again with ZXing, and a charge is made through Pay. An insurance login is tried where no server
 * answers, and a trace-code upload goes through StdCodeUtility. No test sets up a live
 * counterpart, so three of them check how a failure comes back: as a nonzero code with a message,
 * as a thrown exception with a fixed text, or as a false first item in a tuple.
 */
using System.Drawing;
using EvsaTra.Elralor.StdCode;
using EvsaTra.Elralor.StdCode.Entity;
using Evsatra.Common.YBHisface;
using Evsatra.Frm.Pay;
using Evsatra.Frm.QRCode;
using Xunit;

namespace Outside.Tests
{
    public class OutsideServiceTests
    {
        [Fact]
        public void QRCodeOfLongTextStepsUpTheVersionAndReadsBack()
        {
            // Three hundred digits after a Chinese prefix make the text too long for the smallest
            // QR sizes, so the decode below succeeds only if the drawn code grew to hold all of
            // it.
            string text = "药品追溯码:" + new string('8', 300);
            Bitmap bmp = QRCodeService.GetQRCode(text, 2);
            var result = new ZXing.BarcodeReader().Decode(bmp);
            Assert.NotNull(result);
            Assert.Equal(text, result.Text);
        }

        [Fact]
        public void RefusedChargeComesBackAsFailureWithTheSdkMessage()
        {
            using (Pay pay = new Pay())
            {
                Assert.Equal(0, pay.Init(new SetModel { Prefix = "T" }).Code);
                ReturnMsg msg = pay.PayMoney("134567890123456789", "0001", "药品", 100, 1, null);
                Assert.NotEqual(0, msg.Code);
                Assert.StartsWith("支付出错：", msg.Message);
                Assert.Null(msg.RetOrder);
            }
        }

        [Fact]
        public void InsuranceLoginWithoutTheServerThrowsTheConnectMessage()
        {
            HisFaceUtility his = new HisFaceUtility("127.0.0.1", 1);
            var ex = Assert.Throws<System.Exception>(() => his.Login("user", "pwd"));
            Assert.Equal("连接主机失败，请检查主机名或端口错误", ex.Message);
        }

        [Fact]
        public void FailedTraceUploadReportsFalseWithTheGatewayMessage()
        {
            var result = new StdCodeUtility().Uploadretail(new UploadretailRequest { bill_code = "S1", trace_codes = "81234567890123456789" });
            Assert.False(result.Item1);
            Assert.Null(result.Item2);
            Assert.False(string.IsNullOrEmpty(result.Item3));
        }
    }
}
