/*
 * Sends promotion SMS through the gateway client to a local HTTP server, whose SOAP answer carries
 * the result code held in the code field, and checks what was posted and how a refusal surfaces.
 * xUnit builds a new instance for each test, so each test gets its own server, code starts at "1",
 * and Dispose closes that server.
 */
using System;
using System.Configuration;
using System.Reflection;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Xunit;

namespace PartsC.Tests
{
    /// <summary>
    /// 009: a promotion SMS (048 FrmSendPromotions) through the SMS gateway's web service, played here.
    /// </summary>
    public class SmsTests : IDisposable
    {
        readonly LocalServer gateway = new LocalServer();
        string code = "1";

        public SmsTests()
        {
            // under Mono, System.Web puts the web configuration in place of the program's when it starts: put it back
            FieldInfo system = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static);
            // The configuration object must be read before LinkWS is first built, because building
            // it is what replaces the configuration; the null-conditional calls skip the save and
            // restore on runtimes without this private field.
            object own = system?.GetValue(null);
            new Evsatra.Base.SMS.SMSSDK.LinkWS().Dispose();
            system?.SetValue(null, own);
            Settings.Set("LinkWSUrl", gateway.Url + "LinkWS.asmx");
            // The lambda reads code when each request arrives, so a test that changes code before
            // sending changes the answer.
            gateway.Answer = (path, body) => "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\">"
                + "<soap:Body><BatchSend2Response xmlns=\"http://tempuri.org/\"><BatchSend2Result>" + code + "</BatchSend2Result></BatchSend2Response></soap:Body></soap:Envelope>";
        }

        public void Dispose() => gateway.Dispose();

        [Fact]
        public void TheGatewayTakesTheMessageForTheNumbers()
        {
            // The trailing comma in the number list is dropped before the request is built, as the
            // Mobile check below expects.
            Assert.True(Evsatra.Base.SMS.SMS.SendSingle("13800000001,13800000002,", "会员日全场九折"));

            string request = gateway.Bodies[0];
            Assert.Contains("<Mobile>13800000001,13800000002</Mobile>", request);
            Assert.Contains("<Content>会员日全场九折</Content>", request);
        }

        [Fact]
        public void AGatewayRefusalIsRaised()
        {
            code = "-4";

            Assert.Equal("Failed", Assert.Throws<Exception>(() => Evsatra.Base.SMS.SMS.SendSingle("13800000001", "x")).Message);
        }

        [Fact]
        public void NothingIsSentWhenTheBalanceCannotBeAsked()
        {
            DbConst.GetInstance().InitDbConst(ConfigurationManager.ConnectionStrings["connStr"].ConnectionString);
            Global.Instance.UserInfo = new JXC_S_User { UserName = "admin" };
            Settings.Set("WCFIP", "127.0.0.1");
            Settings.Set("WCFPort", LocalServer.FreePort().ToString());

            // Send, unlike SendSingle, first asks the balance over WCF at WCFIP and WCFPort;
            // nothing in the test listens on that port, so the call fails before the gateway is
            // reached.
            Exception ex = Assert.Throws<Exception>(() => Evsatra.Base.SMS.SMS.Send("13800000001", "x"));

            Assert.Equal("不能连接服务器，请与客服联系！", ex.Message);
            Assert.Empty(gateway.Bodies);
        }
    }
}
