/*
 * Checks the chain transfer-out and member API clients against a LocalHost that stands in for the
 * cloud server, and checks the supplier-shop tier-price rules with no server involved. Each server
 * test builds a reply function keyed on the request path and runs the calls through
 * RunWithSettings, which points the named appSettings keys at the host inside a separate
 * AppDomain. The outcome comes back as one "|"-joined string, and only that string crosses the
 * domain boundary, so all asserts run afterwards on it and on host.Requests.
 */
using System;
using System.Collections.Generic;
using System.Data;
using EvsaTra.Base.Busi.Api;
using EvsaTra.Base.Busi.Api.Chain;
using EvsaTra.Base.Busi.Api.Order;
using EvsaTra.Base.Busi.Api.PurchasePlan;
using Xunit;

namespace BusiApiBjyb.Tests
{
    /// <summary>
    /// 027's chain transfer-out calls as 053's TransOut screens make them, and the supplier-shop price
    /// rules that 053 PurhcasePlan's goods items and cart total rest on.
    /// </summary>
    public class BusiApiTests
    {
        [Fact]
        public void TransferOutIsSentWithTheTokenAndItsBranchListKeptAfterTheFirstAnswer()
        {
            // The upload path gets code 500 with an error message, the head-office path gets one
            // object, and any other path gets a one-row branch list.
            using (var host = new LocalHost(path => path.EndsWith("TranOutAdd") ? "{\"ResultCode\":\"500\",\"Msg\":\"单号重复\"}"
                : path.EndsWith("ChainMain") ? "{\"ResultCode\":\"200\",\"Data\":{\"Code\":\"C01\"}}"
                : "{\"ResultCode\":\"200\",\"Data\":[{\"CorpCode\":\"B01\"}]}"))
            {
                string outcome = host.RunWithSettings(() =>
                {
                    BackResult<DataTable> list;
                    ApiTranOutServer.GetChainListByMainCode("M01", out list);
                    // The second lookup sends no request: Requests[1] is already the upload and
                    // the total is 3, so the first answer is kept.
                    ApiTranOutServer.GetChainListByMainCode("M01", out list);
                    BackResult sent;
                    // The call's return value reads True even though the server answered 500; the
                    // refusal shows only in sent.ResultCode and sent.Msg.
                    bool ok = ApiTranOutServer.TransOutSendAdd(new TransOut { TranNo = "T&1" }, out sent);
                    BackResult<ChainMain> main;
                    ApiTranOutServer.GetTranOutChainMain("C01", out main);
                    return list.Data.Rows[0]["CorpCode"] + "|" + ok + "|" + sent.ResultCode + "|" + sent.Msg + "|" + main.Data.Code;
                }, "ElralorServer");
                // the upload is refused by its code (the screen then rolls back), the list is asked for once
                Assert.Equal("B01|True|500|单号重复|C01", outcome);
                // Requests stores the path plus the request body, so token and mainCode here
                // travel in the body rather than in the URL's query.
                Assert.Equal("/TranOut/GetChainListByMainCode?token=" + Settings.Token + "&mainCode=M01", host.Requests[0]);
                Assert.Equal(3, host.Requests.Count);
                // The body is form-encoded: spaces become '+' and '&' is percent-escaped. '+' is
                // turned back first so that unescaping restores T&1 inside the JSON.
                Assert.Contains("\"TranNo\":\"T&1\"", Uri.UnescapeDataString(host.Requests[1].Replace('+', ' ')));
                // the head office is asked for by its own call, not the transfer lines'
                Assert.Equal("/TranOut/GetTranOutChainMain?token=" + Settings.Token + "&chainNum=C01", host.Requests[2]);
            }
        }

        [Fact]
        public void MemberMoneyHistoryIsAskedWithTheServerTimeTokenAndNeedsCode200()
        {
            // The reply sees path and query; "id=7&" matches only the first member call, so member
            // 8 gets 401.
            using (var host = new LocalHost(path => path.StartsWith("/api/Sys/GetSysTime") ? "{\"ResultCode\":\"200\",\"Data\":\"2026-01-02T03:04:05\"}"
                : path.Contains("id=7&") ? "{\"ResultCode\":\"200\",\"Data\":2,\"Data1\":[{},{}]}" : "{\"ResultCode\":\"401\",\"Data\":2}"))
            {
                string outcome = host.RunWithSettings(() =>
                {
                    BackResult<int, List<Evsatra.Busi.Entity.JXC_Trd_MemMonHistory>> his;
                    bool found = ApiMemberServer.GetMemMonHis(7, "充值", DateTime.Today, DateTime.Today, 1, 20, out his);
                    // A 401 answer gives false even though its Data is filled in.
                    bool refused = ApiMemberServer.GetMemMonHis(8, "充值", DateTime.Today, DateTime.Today, 1, 20, out his);
                    return found + "|" + refused;
                }, "ElralorServer", "ApiUrlChain");
                Assert.Equal("True|False", outcome);
                // the time sync signs with the secret alone; the call with the secret and the server's time
                Assert.Equal("/api/Sys/GetSysTime? Token:" + Md5("YOUR_APP_SECRET"), host.Requests[0]);
                // The member call is signed with the secret followed by the server time as
                // year-to-second digits with no separators, taken from GetSysTime's Data.
                Assert.Contains("/api/Member/GetMemMonHis? Token:" + Md5("YOUR_APP_SECRET20260102030405"), host.Requests);
            }
        }

        [Fact]
        public void ADownloadedMemberKeepsItsNameAndPhonesInTheLocalRecord()
        {
            var ybm = Newtonsoft.Json.JsonConvert.DeserializeObject<Evsatra.Busi.Entity.MemberEntity.jxc_b_Member>(
                "{\"LocalId\":5,\"Name\":\"张三\",\"MobileNo\":\"13900000001\",\"PhoneNo\":\"010-1\"}");
            // ConverMember carries LocalId into ID, along with the name and both phone numbers.
            var member = ApiMemberServer.ConverMember(ybm);
            Assert.Equal("5|张三|13900000001|010-1", member.ID + "|" + member.Name + "|" + member.MobileNo + "|" + member.PhoneNo);
        }

        static string Md5(string text)
        {
            // Hashes the ASCII bytes and writes lower-case hex without dashes, the same form the
            // Token header carries.
            using (var md5 = System.Security.Cryptography.MD5.Create())
                return BitConverter.ToString(md5.ComputeHash(System.Text.Encoding.ASCII.GetBytes(text))).Replace("-", "").ToLower();
        }

        [Fact]
        public void TierPriceFollowsTheQuantityBandsAndTheLimit()
        {
            // The bands are listed out of amount order. The asserts pin quantity 5 to price 8 and
            // quantity 20 to price 7, and a quantity of 60, above the largest amount of 50, to
            // 10000.
            var tiers = new List<Price> { new Price { amount = 50, price = 7 }, new Price { amount = 0, price = 9 }, new Price { amount = 10, price = 8 } };
            Assert.Equal(8m, PlaceOrderServer.GetNowPriceByQuality(5, tiers));
            Assert.Equal(7m, PlaceOrderServer.GetNowPriceByQuality(20, tiers));
            Assert.Equal(10000m, PlaceOrderServer.GetNowPriceByQuality(60, tiers));
            decimal limit;
            // A band list holding a 0 amount reports no limit; the list without one reports a
            // limit of 50, its largest amount.
            Assert.False(PlaceOrderServer.IsLimitQuality(new List<Price> { new Price { amount = 0, price = 9 }, new Price { amount = 10, price = 8 } }, out limit));
            Assert.True(PlaceOrderServer.IsLimitQuality(new List<Price> { new Price { amount = 50 }, new Price { amount = 10 } }, out limit));
            Assert.Equal(50m, limit);
            // a -1 band holds the price for bands priced 0, and lifts the limit
            var open = new List<Price> { new Price { amount = 10, price = 0 }, new Price { amount = -1, price = 6 } };
            // Quantity 3 lies in the band of 10 priced 0, and the -1 band supplies the price 6
            // instead.
            Assert.Equal(6m, PlaceOrderServer.GetNowPriceByQuality(3, open));
            Assert.False(PlaceOrderServer.IsLimitQuality(open, out limit));
        }
    }
}
