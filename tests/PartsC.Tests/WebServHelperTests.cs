/*
 * Exercises WebServiceHelper's by-name calls against PlatformProxy, a local object, rather than a
 * live platform service. The constructor sets the helper's static URL, proxy type and client
 * before every test, and each test calls InvokeAllWebService with a method name and an argument
 * array, then checks the returned value and the ValidInvoke flag. Because this state is static,
 * the assembly attribute turns off parallel runs of this assembly's tests.
 */
using Evsatra.Base.WebServHelper;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PartsC.Tests
{
    /// <summary>
    /// 037: the platform's web methods called by name on the client proxy (45/52/043's import and upload screens).
    /// </summary>
    public class WebServHelperTests
    {
        public class PlatformProxy
        {
            public string DownLoadEntS(string corpCode, int page) { return corpCode + ":" + page; }
        }

        public WebServHelperTests()
        {
            WebServiceHelper.InvokeURL = "http://127.0.0.1/Platform.asmx";
            WebServiceHelper.ProxyType = typeof(PlatformProxy);
            WebServiceHelper.WClient = new PlatformProxy();
        }

        [Fact]
        public void AWebMethodIsCalledByItsNameInAnyCase()
        {
            Assert.Equal("C01:2", WebServiceHelper.InvokeAllWebService("downLoadEntS", new object[] { "C01", 2 }));
            Assert.True(WebServiceHelper.ValidInvoke);
            Assert.Equal(":2", WebServiceHelper.InvokeAllWebService("downLoadEntS", new object[] { null, 2 }));
            Assert.True(WebServiceHelper.ValidInvoke);
        }

        [Fact]
        public void ArgumentsOfAnotherTypeFailTheCallAndAnUnknownNameAnswersBlank()
        {
            // A string where the proxy expects an int fails the call.
            Assert.Equal("-99999", WebServiceHelper.InvokeAllWebService("downLoadEntS", new object[] { "C01", "2" }));
            Assert.False(WebServiceHelper.ValidInvoke);

            Assert.Equal(string.Empty, WebServiceHelper.InvokeAllWebService("uploadEntBuyOrSell", new object[] { "C01" }));
        }
    }
}
