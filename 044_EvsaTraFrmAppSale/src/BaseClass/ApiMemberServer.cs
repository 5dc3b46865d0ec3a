/*
 * Converts member records between the local JXC_B_Member form and the server jxc_b_Member form,
 * and calls the chain server's Member API. Every request is a POST to ApiBase.ChainServerUrl plus
 * an /api/Member path, sent as utf-8 "text/json" with Key and Token headers taken from
 * ApiBase.Token. Most wrappers report success only when the transport call succeeds and
 * backResult.ResultCode is "200". The two that return the transport flag directly leave the
 * ResultCode check to the caller. ConverMember keeps the server object in Ybm, so a later
 * ConvertMemberToElralor updates that same record instead of creating one with a new code.
 */
using System;
using System.Collections.Generic;
using EvsaTra.Frm.Utility;
using System.Web;
using Newtonsoft.Json;

namespace Evsatra.Frm.AppSale.BaseClass
{
    public class ApiMemberServer
    {
        /// <summary>
        /// Falls back to an empty string when ApiBase.ChainServerUrl is null; the static methods
        /// below read ApiBase.ChainServerUrl themselves.
        /// </summary>
        string apiUrl = ApiBase.ChainServerUrl ?? "";

        /// <summary>
        /// When bm.Ybm is null, a new server record is built with a fresh GUID code and corp codes
        /// from GlobalSale. Otherwise bm.Ybm is changed in place, so the object held by the local
        /// member changes too. Either way, every mapped field is then overwritten from bm.
        /// </summary>
        public static jxc_b_Member ConvertMemberToElralor(JXC_B_Member bm)
        {
            jxc_b_Member ybm = null;
            //add
            if (bm.Ybm == null)
            {
                ybm = new jxc_b_Member();
                ybm.Code = Guid.NewGuid().ToString();
                // CorpCode takes the corp's MainCode, while CreCorpCode takes its own CorpCode,
                // recording which corp created the member.
                ybm.CorpCode = GlobalSale.GetInstance().CorpInfo.MainCode;
                ybm.Code = ybm.Code;
                ybm.CreCorpCode = GlobalSale.GetInstance().CorpInfo.CorpCode;
                ybm.CreateTime = bm.CreateTime;
            }
            else
            {
                ybm = bm.Ybm;
            }
            ybm.Name = bm.Name;
            ybm.Id = bm.ID;
            ybm.DoCode = bm.DoCode;
            // Sex becomes true only when bm.sex equals this exact literal, which is the string
            // ConverMember writes for true. Any other text maps to false. bm.sex must not be null,
            // because Equals is called on it.
            ybm.Sex = bm.sex.Equals("男");
            ybm.Birthday = bm.Birthday;
            ybm.CertificateType = bm.CertificateType;
            ybm.CertificateNo = bm.CertificateNo;
            ybm.Address = bm.Address;
            ybm.MobileNo = bm.MobileNo;
            ybm.PhoneNo = bm.PhoneNo;
            ybm.CardNo = bm.CardNo;
            // CardType, GetPriceMethod and State are narrowed to byte through ToSafeByte for the
            // server model.
            ybm.CardType = bm.CardType.ToSafeByte();
            ybm.DiscountRate = bm.DiscountRate;
            ybm.GetPriceMethod = bm.GetPriceMethod.ToSafeByte();
            ybm.InitialIntegral = bm.InitialIntegral;
            ybm.TotalIntegral = bm.TotalIntegral;
            ybm.UsedIntegral = bm.UsedIntegral;
            ybm.CurrIntegral = bm.CurrIntegral;
            ybm.RecentBuyTime = bm.RecentBuyTime;
            ybm.RecentPrizeTime = bm.RecentPrizeTime;
            ybm.State = bm.State.ToSafeByte();
            ybm.OffTime = bm.OffTime;
            ybm.Remark = bm.Remark;
            ybm.CreateTime = bm.CreateTime;
            ybm.SpePriDays = bm.SpePriDays;
            ybm.SpeDaysPriRate = bm.SpeDaysPriRate;
            ybm.MonBalance = bm.MonBalance;
            ybm.RecentMonInTime = bm.RecentMonInTime;
            ybm.RecentMonOutTime = bm.RecentMonOutTime;
            ybm.MemPriDays = bm.MemPriDays;
            ybm.Pwb = bm.Pwb;
            ybm.Remark = bm.Remark;
            return ybm;
        }

        /// <summary>
        /// A completed request with a ResultCode other than "200" returns false, as a failed one does.
        /// </summary>
        public static bool AddMember(jxc_b_Member model, bool isImport, string corpCode, string corpMainCode, out BackResult<bool> backResult)
        {
            // isImport is written by string interpolation, so it appears in the query as "True" or
            // "False".
            string _url = $"{ApiBase.ChainServerUrl}/api/Member/AddMember?isImport={isImport}&corpCode={corpCode}&corpMainCode={corpMainCode}";
            var strJson = JsonConvert.SerializeObject(model) ?? "";
            bool isOk = WebHelper.Instrance.RequestPostDataShaderJson(_url, strJson, out backResult,
                "utf-8", new Dictionary<string, string>()
                {
                    { "Key", ApiBase.Token.ElralorServerApk},
                    { "Token", ApiBase.Token.ElralorServerToken }
                }, "text/json");
            // A completed request alone is not enough; the server must also answer "200". The
            // value returned is then the server's own Data flag, which may still be false.
            if (isOk && backResult.ResultCode == "200")
            {
                return backResult.Data;
            }
            return false;
        }

        public static bool UpdateMember(jxc_b_Member model, string corpCode, string corpMainCode, out BackResult<bool> backResult)
        {
            string _url = ApiBase.ChainServerUrl + $"/api/Member/UpdateMember?corpCode={corpCode}&corpMainCode={corpMainCode}";
            var strJson = JsonConvert.SerializeObject(model) ?? "";
            bool isOk = WebHelper.Instrance.RequestPostDataShaderJson(_url, strJson, out backResult,
                "utf-8", new Dictionary<string, string>()
                {
                    { "Key", ApiBase.Token.ElralorServerApk},
                    { "Token", ApiBase.Token.ElralorServerToken }
                }, "text/json");
            if (isOk && backResult.ResultCode == "200")
            {
                return backResult.Data;
            }
            return false;
        }

        /// <summary>
        /// Requests every matching member at once, with pageIndex fixed at 1 and pageSize at 0. The
        /// query text is URL-encoded. Returns null on any failure, so a null result means failure
        /// and an empty list means no matches.
        /// </summary>
        public static List<jxc_b_Member> GetMemberList(string query, string corpCode, string corpMainCode)
        { 
            string sUrl = ApiBase.ChainServerUrl + $"/api/Member/GetList?query=" + HttpUtility.UrlEncode(query) + $"&pageIndex=1&pageSize=0&order=" +
               $"&corpCode={corpCode}&corpMainCode={corpMainCode}";
            var strJson = "";
            BackResult<int, List<jxc_b_Member>> backResult;
            if(WebHelper.Instrance.RequestPostDataShaderJson(sUrl, strJson, out backResult, "utf-8", new Dictionary<string, string>()
                {
                    { "Key", ApiBase.Token.ElralorServerApk},
                    { "Token", ApiBase.Token.ElralorServerToken }
                }, "text/json") && backResult.ResultCode == "200")
            {
                return backResult.Data1;
            }
            return null;
        }

        /// <summary>
        /// Paged overload. It returns only the transport result, so a call that completes with a
        /// non-200 ResultCode still returns true; callers must check backResult.ResultCode
        /// themselves.
        /// </summary>
        public static bool GetMemberList(string query, string corpCode, string corpMainCode, int pageIndex, int pageSize,
            out BackResult<int, List<jxc_b_Member>> backResult)
        {

            string sUrl = ApiBase.ChainServerUrl + $"/api/Member/GetList?" +
                $"query={HttpUtility.UrlEncode(query)}&pageIndex={pageIndex}&pageSize={pageSize}&order=&" + 
                    $"corpCode={corpCode}&corpMainCode={corpMainCode}";
            var strJson = "";
            return WebHelper.Instrance.RequestPostDataShaderJson(sUrl, strJson, out backResult, "utf-8", new Dictionary<string, string>()
                {
                    { "Key", ApiBase.Token.ElralorServerApk},
                    { "Token", ApiBase.Token.ElralorServerToken }
                }, "text/json");
        }

        /// <summary>
        /// The member id and URL-encoded password travel in the query string with an empty body.
        /// Only the transport flag is returned, and the verdict is left in backResult for the
        /// caller.
        /// </summary>
        public static bool CheckMemberPwb(int memberId, string memberPwd, string corpCode, string corpMainCode, out BackResult<bool> backResult)
        {
            string sUrl = ApiBase.ChainServerUrl + $"/api/Member/CheckMemberPwb?" +
                $"corpCode={corpCode}&corpMainCode={corpMainCode}&memberId={memberId}&pwd={HttpUtility.UrlEncode(memberPwd)}";
            var strJson = "";
            return WebHelper.Instrance.RequestPostDataShaderJson(sUrl, strJson, out backResult, "utf-8", new Dictionary<string, string>()
                {
                    { "Key", ApiBase.Token.ElralorServerApk},
                    { "Token", ApiBase.Token.ElralorServerToken }
                }, "text/json");
        }

        /// <summary>
        /// The return rule is the same as UpdateMember: a completed request with a non-200 code
        /// returns false.
        /// </summary>
        public static bool SyncLocalDataToServer(List<SyncData> list, string corpCode, string corpMainCode, out BackResult<bool> backResult)
        {
            string _url = ApiBase.ChainServerUrl + $"/api/Member/AddSyncDataList?corpCode={corpCode}&corpMainCode={corpMainCode}";
            // The whole list is serialized as one JSON array and sent in a single request, so the
            // batch succeeds or fails as one.
            var strJson = JsonConvert.SerializeObject(list) ?? "";
            bool isOk = WebHelper.Instrance.RequestPostDataShaderJson(_url, strJson, out backResult,
                "utf-8", new Dictionary<string, string>()
                {
                    { "Key", ApiBase.Token.ElralorServerApk},
                    { "Token", ApiBase.Token.ElralorServerToken }
                }, "text/json");
            if (isOk && backResult.ResultCode == "200")
            {
                return backResult.Data;
            }
            return false;
        }

        public static bool AddIntegralPrize(IntegralPrizeParam model, string corpCode, string corpMainCode, out BackResult<bool> backResult)
        {
            string _url = ApiBase.ChainServerUrl + $"/api/Member/AddIntegralPrize?" + $"corpCode={corpCode}&corpMainCode={corpMainCode}";
            var strJson = JsonConvert.SerializeObject(model) ?? "";
            if (WebHelper.Instrance.RequestPostDataShaderJson(_url, strJson, out backResult,
                "utf-8", new Dictionary<string, string>()
                {
                    { "Key", ApiBase.Token.ElralorServerApk},
                    { "Token", ApiBase.Token.ElralorServerToken }
                }, "text/json") && backResult.ResultCode == "200")
            {
                return backResult.Data;
            }
            return false;
        }

        /// <summary>
        /// A null input yields an empty list rather than null, so the null that GetMemberList
        /// returns on failure can be passed straight in.
        /// </summary>
        public static List<JXC_B_Member> ConverMemberList(List<jxc_b_Member> ybmList)
        {
            List<JXC_B_Member> pkgs = new List<JXC_B_Member>();
            if(ybmList == null)
            {
                return pkgs;
            }
            foreach (var item in ybmList)
            {
                JXC_B_Member model = ConverMember(item);
                pkgs.Add(model);
            }
            return pkgs;
        }

        /// <summary>
        /// The local ID comes from LocalId, not Id. Keeping the source in Ybm lets
        /// ConvertMemberToElralor update this record later instead of creating a new code.
        /// </summary>
        public static JXC_B_Member ConverMember(jxc_b_Member ybm)
        {
            jxc_b_Member model = ybm;
            JXC_B_Member memberItem = new JXC_B_Member();
            // The local ID is read from LocalId; the server's Id is not copied here.
            memberItem.ID = model.LocalId;
            memberItem.Name = model.Name ;
            memberItem.DoCode = model.DoCode ;
            // Inverse of the mapping in ConvertMemberToElralor: true gives the literal that maps
            // back to true, and false gives the other one.
            memberItem.sex = model.Sex ? "男" : "女";
            memberItem.Birthday = model.Birthday;
            memberItem.CertificateType = model.CertificateType;
            memberItem.CertificateNo = model.CertificateNo ;
            memberItem.Address = model.Address ;
            memberItem.MobileNo = model.MobileNo ;
            memberItem.PhoneNo = model.PhoneNo ;
            memberItem.CardNo = model.CardNo ;
            // Nullable and narrower server values are widened through the ToSafeInt, ToSafeDecimal
            // and ToSafeDateTime helpers.
            memberItem.CardType = model.CardType.ToSafeInt();
            memberItem.DiscountRate = model.DiscountRate.ToSafeInt();
            memberItem.GetPriceMethod = model.GetPriceMethod.ToSafeInt();
            memberItem.InitialIntegral = model.InitialIntegral.ToSafeDecimal();
            memberItem.TotalIntegral = model.TotalIntegral.ToSafeDecimal();
            memberItem.UsedIntegral = model.UsedIntegral.ToSafeDecimal();
            memberItem.CurrIntegral = model.CurrIntegral.ToSafeDecimal();
            memberItem.RecentBuyTime = model.RecentBuyTime.ToSafeDateTime();
            memberItem.RecentPrizeTime = model.RecentPrizeTime.ToSafeDateTime();
            memberItem.State = model.State.ToSafeInt();
            memberItem.OffTime = model.OffTime.ToSafeDateTime();
            memberItem.Remark = model.Remark;
            memberItem.CreateTime = model.CreateTime;
            memberItem.SpePriDays = model.SpePriDays ;
            memberItem.SpeDaysPriRate = model.SpeDaysPriRate.ToSafeDecimal();
            memberItem.MonBalance = model.MonBalance.ToSafeDecimal();
            memberItem.RecentMonInTime = model.RecentMonInTime.ToSafeDateTime();
            memberItem.RecentMonOutTime = model.RecentMonOutTime.ToSafeDateTime();
            memberItem.MemPriDays = model.MemPriDays ;
            memberItem.Pwb = model.Pwb ;
            // Stores the source object itself, not a copy, so later edits through
            // ConvertMemberToElralor change this same instance.
            memberItem.Ybm = ybm;
            return memberItem;
        }

        public static MemberPrizeHis ConvertMemberPrize(JXC_B_IntegralList model)
        {
            MemberPrizeHis m = new MemberPrizeHis();
            m.CardNo = model.CardNo;
            // MemberID is text here. A non-numeric value makes long.Parse throw FormatException,
            // and null makes it throw ArgumentNullException.
            m.MemberID = long.Parse(model.MemberID);
            m.MemberName = model.MemberName;
            m.PrizeMode = model.PrizeMode;
            m.PrizeTime = model.PrizeTime;
            m.CardNo = model.CardNo;
            m.PrizeGoodName = model.PrizeGoodName;
            m.PrizeGoodCode = model.PrizeGoodCode;
            m.SinglePrdvalue = model.SinglePrdvalue;
            m.PrizeQty = model.PrizeQty;
            m.PrizeTotalAmt = model.PrizeTotalAmt;
            m.DedIntegral = model.DedIntegral;
            m.CreateTime = model.CreateTime;
            m.EditTime = model.EditTime;
            // EditUserID is nullable, and reading Value when it is null throws
            // InvalidOperationException, so callers must supply an editor ID.
            m.EditUserID = model.EditUserID.Value; 
            m.EditUserName = model.EditUserName;
            m.PrizeGoodQty = model.PrizeGoodQty;
            return m;
        }

        /// <summary>
        /// Sends the same UpdateMemMonParam as UpdateMemMon, but to the endpoint that also adjusts
        /// integral. The success rule matches AddMember.
        /// </summary>
        public static bool UpdateMemMonAndIntegral(UpdateMemMonParam model, string corpCode, string corpMainCode, out BackResult<bool> backResult)
        {
            string _url = ApiBase.ChainServerUrl + $"/api/Member/UpdateMemMonAndIntegral?corpCode={corpCode}&corpMainCode={corpMainCode}";
            var strJson = JsonConvert.SerializeObject(model) ?? "";
            if (WebHelper.Instrance.RequestPostDataShaderJson(_url, strJson, out backResult,
                "utf-8", new Dictionary<string, string>()
                {
                    { "Key", ApiBase.Token.ElralorServerApk},
                    { "Token", ApiBase.Token.ElralorServerToken }
                }, "text/json") && backResult.ResultCode == "200")
            {
                return backResult.Data;
            }
            return false;
        }

        /// <summary>
        /// Balance-only variant of UpdateMemMonAndIntegral. Choose the endpoint by whether integral
        /// should change.
        /// </summary>
        public static bool UpdateMemMon(UpdateMemMonParam model, string corpCode, string corpMainCode, out BackResult<bool> backResult)
        {
            string _url = ApiBase.ChainServerUrl + $"/api/Member/UpdateMemMon?corpCode={corpCode}&corpMainCode={corpMainCode}";
            var strJson = JsonConvert.SerializeObject(model) ?? "";
            if (WebHelper.Instrance.RequestPostDataShaderJson(_url, strJson, out backResult,
                "utf-8", new Dictionary<string, string>()
                {
                    { "Key", ApiBase.Token.ElralorServerApk},
                    { "Token", ApiBase.Token.ElralorServerToken }
                }, "text/json") && backResult.ResultCode == "200")
            {
                return backResult.Data;
            }
            return false;
        }

        public static List<MemberMoneyHis> GetMemMonHis(int id, string type, DateTime start, DateTime end)
        {
            // Unlike the other calls, this URL carries no corp codes. start and end are written
            // with DateTime's default ToString under the current culture, and pageSize 0 with
            // pageIndex 1 asks for the full history.
            string _url = $"{ApiBase.ChainServerUrl}/api/Member/GetMemMonHis?id={id}&type={type}&start={start}&end={end}&pageIndex=1&pageSize=0";
            var strJson = "";
            BackResult<int, List<MemberMoneyHis>> backResult;
            if (WebHelper.Instrance.RequestPostDataShaderJson(_url, strJson, out backResult,
                "utf-8", new Dictionary<string, string>()
                {
                    { "Key", ApiBase.Token.ElralorServerApk},
                    { "Token", ApiBase.Token.ElralorServerToken }
                }, "text/json") && backResult.ResultCode == "200")
            {
                // Returns the list from Data1. Any failure, whether transport or non-200, returns
                // null.
                return backResult.Data1;
            }
            return null;
        }
    }
}
