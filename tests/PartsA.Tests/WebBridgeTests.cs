using EvsaTra.Frm.OtherSystem.Frms;
using Newtonsoft.Json.Linq;
using Xunit;

namespace PartsA.Tests
{
    /// <summary>
    /// 008: the partner page inside FrmWebBrowser asks the shop database through window.external.GetJsonData (WebServer).
    /// </summary>
    public class WebBridgeTests
    {
        public WebBridgeTests()
        {
            Client.Start();
        }

        [Fact]
        public void APagesQueryWithParametersComesBackAsRows()
        {
            // the page's JSON arrives HTML-encoded
            string input = "{&quot;t&quot;:&quot;select LoginName from JXC_S_User where ID=?id&quot;,&quot;p&quot;:[{&quot;key&quot;:&quot;id&quot;,&quot;value&quot;:&quot;1&quot;}]}";
            JObject answer = JObject.Parse(new WebServer().GetJsonData(input));
            Assert.True((bool)answer["result"]);
            Assert.Equal("admin", (string)answer["rows"][0]["LoginName"]);
        }

        [Fact]
        public void BadInputAnswersResultFalseAndFailingSqlNoRows()
        {
            WebServer server = new WebServer();
            foreach (string input in new[] { "not json", "{\"t\":\"\"}" })
            {
                Assert.False((bool)JObject.Parse(server.GetJsonData(input))["result"]);
            }
            // DBHelper.GetDataTable logs the failure and hands back no table
            Assert.Equal(JTokenType.Null, JObject.Parse(server.GetJsonData("{\"t\":\"select * from no_such_table_ta\"}"))["rows"].Type);
        }
    }
}
