/*
 * Starts a stub HTTP server fed by a JSON file copied next to the test binaries and calls the API
 * client against it, then hosts two WCF services and calls each one through its client. Every host
 * lives only inside its using block, so the fixed local ports 18090, 18321 and 18322 must be free
 * on each run.
 */
using System;
using System.IO;
using System.Collections.Generic;
using Evsatra.Busi.Entity;
using Evsatra.Common.WCF;
using EvsaTra.Base.Busi.Api;
using EvsaTra.Base.Busi.Api.ElralorServer;
using Xunit;

namespace Services.Tests
{
    public class ServicesTests
    {
        [Fact]
        public void ApiClientSignsInAndReadsDictionaryFromServer()
        {
            string dataFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElralorServer.data.json");
            using (new ElralorServer.Stub.Server("http://127.0.0.1:18090/", dataFile))
            {
                BackResult<List<DicData>> result;
                Assert.True(ApiElralorServer.GetDicData("JX", out result));
                Assert.Equal("200", result.ResultCode);
                // The values are compared in sequence, so the stub data must list these two
                // entries in this order.
                Assert.Equal(new[] { "片剂", "胶囊剂" }, result.Data.ConvertAll(d => d.Value));
                // a path the server does not serve: the call fails, no data
                Assert.False(ApiElralorServer.GetGoodSaleRand("x", out var rank));
            }
        }

        [Fact]
        public void WcfServicesAnswerTheirClients()
        {
            using (new WCFService<EvsaTraWCFService, IYCloudWCFContract>("127.0.0.1", 18321, "unused"))
            using (new WCFService<Evsatra.Common.WCF.LoadService.Service, Evsatra.Common.WCF.LoadService.IService>("127.0.0.1", 18322, "unused"))
            {
                var client = new EvsaTraWCFClient("127.0.0.1", 18321);
                // The client targets the same address and port as the first host.
                Assert.Equal("OK", client.OperateDataAdd(new ELRALORData { LoadCount = 1 }, "C001"));
                Assert.Equal("123", new Evsatra.Common.WCF.LoadService.Client("127.0.0.1", 18322).Test("a", "b", "c"));
            }
        }
    }
}
