using Evsatra.Base.Utility;
using Xunit;

namespace Utility.Tests
{
    public class SecretTests
    {
        // Secret encodes with Encoding.Default: under LANG=zh_CN.UTF-8 without that locale generated Mono makes it
        // us-ascii and every Chinese character comes back as "?".
        [Fact]
        public void ChineseConfigRoundTripsThrough3DES()
        {
            string content = "{\"CorpName\":\"测试大药房\"}";
            Assert.Equal(content, Secret.Decrypt3DES(Secret.Encrypt3DES(content, "CHANGEME"), "CHANGEME"));
        }
    }
}
