/*
 * Wraps a set of remote HTTP JSON endpoints behind static methods. Most calls go to
 * ApiBase.ElralorServerUrl or ApiBase.ElralorChainApiUrl, and one goes to ApiBase.WeChatQRcodeUrl.
 * Each method builds a URL whose inputs travel in the query string, serializes a body with
 * Newtonsoft.Json if it has one, and sends it through WebHelper.Instrance with the key and token
 * from ApiBase.Token as headers. It then reduces the outcome to a bool, int or string by checking
 * the transport flag, the envelope's ResultCode and sometimes Data. The success code differs by
 * endpoint: most calls expect "200", while the purchase-online, corp-info-set and chain-list calls
 * expect "00". Two static values, the company configuration and the chain check flag, are loaded
 * lazily on first read through these calls and then reused.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Script.Serialization;
using Newtonsoft.Json;

using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using EvsaTra.Base.Busi.Api.ElralorServer.Entity;
using EvsaTra.Elralor.Data.Sync.Client.Utility;
using Evsatra.Base.DBUtility;
using Evsatra.Base.Utility;

namespace EvsaTra.Base.Busi.Api.ElralorServer
{
    /// <summary>
    /// All members are static, so callers never create an instance. The only shared state is the
    /// two cached static fields backing ServerCorpConfig and IsCorpChkToChain.
    /// </summary>
    public class ApiElralorServer
    {
        /// <summary>
        /// Request body for SubmitChainRtnData. Json.NET writes the property names exactly as
        /// declared, producing {"main":{...},"list":[...]}, so renaming either property changes the
        /// JSON the chain endpoint receives.
        /// </summary>
        private class ChainRtnDataParam
        {
            public jxc_trd_rtnoutwaitemain main { get; set; }
            public List<jxc_trd_rtnoutwaitelist> list { get; set; }
        }

        /// <summary>
        /// Request body for SubmitChainChk. It is serialized as {"main":{...},"list":[...]} with
        /// the header record and its lines, so the property names form part of the wire format.
        /// </summary>
        private class ChainChkDataParam
        {
            public JXC_Trd_ChkMain main { get; set; }
            public List<JXC_Trd_ChkList> list { get; set; }
        }

        /// <summary>
        /// Request body for SubmitChainAdjPrc. It follows the same main/list JSON shape as the
        /// other two wrapper classes, pairing one price-adjustment header with its lines.
        /// </summary>
        private class ChainAdjprcDataParam
        {
            public JXC_Good_AdjPrcMain main { get; set; }
            public List<JXC_Good_AdjPrcList> list { get; set; }
        }

        /// <summary>
        /// Cache for ServerCorpConfig. Null means nothing has been loaded yet, so the getter tries
        /// again on every read until one of its two sources yields a value.
        /// </summary>
        private static Evsatra.Busi.Entity.CorpConfig _serverCorpConfig;

        /// <summary>
        /// Loads the configuration lazily. It first asks the server through GetCorpConfig for
        /// Global.CorpCode. If that yields nothing, it falls back to the locally stored
        /// jxc_s_localConfig row named CorpConfig. Once a value is stored, later reads return it
        /// without any request.
        /// </summary>
        public static Evsatra.Busi.Entity.CorpConfig ServerCorpConfig
        {
            get
            {
                if (_serverCorpConfig == null)
                {
                    BackResult<Evsatra.Busi.Entity.CorpConfig> backResult;

                    // GetCorpConfig already returns true only for ResultCode "200" with non-null
                    // Data. The extra checks here guard the out value before its Data is copied
                    // into the cache.
                    bool state = GetCorpConfig(Evsatra.Common.SysCommon.Global.CorpCode, out backResult);
                    if (state && backResult != null && backResult.Data != null)
                    {
                        _serverCorpConfig = backResult.Data;
                    }
                    else
                    {
                        // Fallback path, reached when the request fails or returns no data.
                        // GetLocalConfig hands back content that has already gone through its
                        // decryption attempt.
                        var localConfig = GetLocalConfig("CorpConfig");
                        if (localConfig != null && localConfig.ConfigContent != null)
                        {
                            JavaScriptSerializer serializer = new JavaScriptSerializer();
                            // The local content must be JSON matching the CorpConfig shape.
                            // JavaScriptSerializer throws on malformed text, and that exception
                            // reaches the caller of the property.
                            _serverCorpConfig = serializer.Deserialize<Evsatra.Busi.Entity.CorpConfig>(localConfig.ConfigContent);
                        }
                    }
                }

                // Returns null when neither source produced a configuration. Because the cache
                // stays null, the next read repeats both lookups.
                return _serverCorpConfig;
            }
        }

        /// <summary>
        /// Reads one jxc_s_localConfig row by name and tries to decrypt its ConfigContent with
        /// Triple DES under a fixed key. If decryption throws, the stored text is kept as is, so
        /// both encrypted and plain stored values are accepted.
        /// </summary>
        private static jxc_s_localConfig GetLocalConfig(string configName)
        {
            // Single quotes in the name are doubled so the value stays inside the SQL string
            // literal; for example, a'b becomes 'a''b'. A null name is turned into an empty string
            // first.
            string sql = "select * from jxc_s_localConfig where ConfigName = '" + (configName ?? "").Replace("'", "''") + "'";
            var config = DBHelper.ReaderToModel<jxc_s_localConfig>(sql);
            // Rows with blank content skip decryption and are returned exactly as read.
            if (config != null && !string.IsNullOrWhiteSpace(config.ConfigContent))
            {
                string result = config.ConfigContent;
                try
                {
                    // Any exception from decryption lands in the catch block, which restores the
                    // raw stored content.
                    result = Secret.Decrypt3DES(config.ConfigContent, "CHANGEME");
                }
                catch
                {
                    result = config.ConfigContent;
                }

                // The model is changed in place, so callers receive the plain text in
                // ConfigContent rather than the stored form.
                config.ConfigContent = result;
            }

            return config;
        }

        /// <summary>
        /// Posts the spid array as the JSON body and returns only the transport flag. The server's
        /// ResultCode and the goods list stay in backResult for the caller to check.
        /// </summary>
        public static bool BatchDownGoodInfo(string corpCode, string supplierName, string[] spids, out BackResult<List<DraneNixBase>> backResult)
        {
            string requestUri = ApiBase.ElralorServerUrl + "/api/ElralorMainDb/BatchDownGoodInfo?regCode=" + HttpUtility.UrlEncode(corpCode) + "&supplierName=" + HttpUtility.UrlEncode(supplierName);
            // An array {"A","B"} becomes ["A","B"], and a null array serializes to the text null.
            // The + "" turns a null serializer result into an empty string.
            string requestData = JsonConvert.SerializeObject(spids) + "";

            // Every request in this class passes the same header pair built from ApiBase.Token,
            // utf-8 encoding and content type text/json.
            bool state = WebHelper.Instrance.RequestPostDataShaderJson(requestUri, requestData, out backResult, "utf-8", new Dictionary<string, string> { { "Key", ApiBase.Token.ElralorServerApk }, { "Token", ApiBase.Token.ElralorServerToken } }, "text/json");
            return state;
        }

        /// <summary>
        /// 获取供应商
        /// </summary>
        /// <param name="keyword">关键字</param>
        public static bool GetSupplier(string keyword, int pageIndex, int pageSize, out BackResult<int, List<DraneNix_DataGrab>> backResult)
        {
            // Only keyword is URL-encoded. pageIndex and pageSize are integers and need no
            // encoding.
            string requestUri = string.Format("{0}/api/ElralorMainDb/GetSupplier?keyword={1}&pageIndex={2}&pageSize={3}",
              ApiBase.ElralorServerUrl, HttpUtility.UrlEncode(keyword), pageIndex, pageSize);
            // The body is empty because all inputs travel in the query string, yet the request is
            // still sent as a POST.
            string requestData = "";

            bool state = WebHelper.Instrance.RequestPostDataShaderJson(requestUri, requestData, out backResult, "utf-8", new Dictionary<string, string> { { "Key", ApiBase.Token.ElralorServerApk }, { "Token", ApiBase.Token.ElralorServerToken } }, "text/json");
            return state;
        }

        /// <summary>
        /// 获取商品信息
        /// </summary>
        public static bool GetProductInfo(string keyword, string productName, string factoryName, int pageIndex, int pageSize, out BackResult<int, List<DraneNixBase>> backResult)
        {
            // keyword is URL-encoded, while productName and factoryName are inserted as passed.
            // The true return only means the request completed; the paged result sits in
            // backResult.
            string requestUri = string.Format("{0}/api/ElralorMainDb/GetProductInfo?keyword={1}&productName={2}&factoryName={3}&pageIndex={4}&pageSize={5}",
                ApiBase.ElralorServerUrl, HttpUtility.UrlEncode(keyword), productName, factoryName, pageIndex, pageSize);
            string requestData = "";

            bool state = WebHelper.Instrance.RequestPostDataShaderJson(requestUri, requestData, out backResult, "utf-8", new Dictionary<string, string> { { "Key", ApiBase.Token.ElralorServerApk }, { "Token", ApiBase.Token.ElralorServerToken } }, "text/json");
            return state;
        }

        /// <summary>
        /// Targets GetProductInfo1 and sends the first argument under the query key apvNo. The
        /// query places style before unit, the reverse of the parameter order, so the format
        /// indices must stay matched to the argument list.
        /// </summary>
        public static bool GetProductInfo(string avpNo, string productName, string factoryName, string unit, string style, int pageIndex, int pageSize, out BackResult<int, List<DraneNixBase>> backResult)
        {
            string requestUri = string.Format("{0}/api/ElralorMainDb/GetProductInfo1?apvNo={1}&productName={2}&factoryName={3}&style={4}&unit={5}&pageIndex={6}&pageSize={7}",
                ApiBase.ElralorServerUrl, HttpUtility.UrlEncode(avpNo), productName, factoryName, style, unit, pageIndex, pageSize);
            string requestData = "";

            bool state = WebHelper.Instrance.RequestPostDataShaderJson(requestUri, requestData, out backResult, "utf-8", new Dictionary<string, string> { { "Key", ApiBase.Token.ElralorServerApk }, { "Token", ApiBase.Token.ElralorServerToken } }, "text/json");
            return state;
        }

        /// <summary>
        /// Targets GetProductInfo2, which takes the same filters as the previous overload plus the
        /// integer notEmptyType. Its format indices shift by one from notEmptyType onward.
        /// </summary>
        public static bool GetProductInfo(string avpNo, string productName, string factoryName, string unit, string style, int notEmptyType, int pageIndex, int pageSize, out BackResult<int, List<DraneNixBase>> backResult)
        {
            string requestUri = string.Format("{0}/api/ElralorMainDb/GetProductInfo2?apvNo={1}&productName={2}&factoryName={3}&style={4}&unit={5}&notEmptyType={6}&pageIndex={7}&pageSize={8}",
                ApiBase.ElralorServerUrl, HttpUtility.UrlEncode(avpNo), productName, factoryName, style, unit, notEmptyType, pageIndex, pageSize);
            string requestData = "";

            bool state = WebHelper.Instrance.RequestPostDataShaderJson(requestUri, requestData, out backResult, "utf-8", new Dictionary<string, string> { { "Key", ApiBase.Token.ElralorServerApk }, { "Token", ApiBase.Token.ElralorServerToken } }, "text/json");
            return state;
        }

        /// <summary>
        /// 获取三通单
        /// </summary>
        public static bool GetOrderInfo(string regCode, string supplierName, DateTime startDate, int pageIndex, int pageSize, out BackResult<List<T_GoodsOrders>, int> backResult)
        {
            // startDate is formatted with a 24-hour clock and then URL-encoded, so the space and
            // colons reach the server intact. Note that this envelope puts the list first and the
            // int second, the reverse of the product queries.
            string requestUri = string.Format("{0}/api/CxShop/GetOrders?regCode={1}&supplierName={2}&start={3}&pageIndex={4}&pageSize={5}",
              ApiBase.ElralorServerUrl, HttpUtility.UrlEncode(regCode), HttpUtility.UrlEncode(supplierName), HttpUtility.UrlEncode(startDate.ToString("yyyy-MM-dd HH:mm:ss")), pageIndex, pageSize);
            string requestData = "";

            bool state = WebHelper.Instrance.RequestPostDataShaderJson(requestUri, requestData, out backResult, "utf-8", new Dictionary<string, string> { { "Key", ApiBase.Token.ElralorServerApk }, { "Token", ApiBase.Token.ElralorServerToken } }, "text/json");
            return state;
        }

        /// <summary>
        /// 获取三通单明细
        /// </summary>
        public static bool GetOrderDetailInfo(string orderNo, out BackResult<List<T_GoodsOrderDetail>, int> backResult)
        {
            // Sends the URL-encoded orderNo with an empty body to the GetOrderDetial path. The
            // caller checks backResult for the detail rows.
            string requestUri = ApiBase.ElralorServerUrl + "/api/CxShop/GetOrderDetial?orderNo=" + HttpUtility.UrlEncode(orderNo);
            string requestData = "";

            bool state = WebHelper.Instrance.RequestPostDataShaderJson(requestUri, requestData, out backResult, "utf-8", new Dictionary<string, string> { { "Key", ApiBase.Token.ElralorServerApk }, { "Token", ApiBase.Token.ElralorServerToken } }, "text/json");
            return state;
        }

        /// <summary>
        /// 映射本地数据
        /// </summary>
        /// <param name="corpCode">公司库存编码</param>
        public static bool ELRALORDataSynchroniz(string corpCode, Dictionary<string, string> dicCode, out BackResult<bool> backResult)
        {
            // Serializes the dictionary as a JSON object, so each entry becomes one property; for
            // example, {"k1":"v1"} for one pair. The method returns the transport flag only.
            string requestUri = ApiBase.ElralorServerUrl + "/api/ElralorMainDb/AddElralorGoodMap?regCode=" + HttpUtility.UrlEncode(corpCode);
            string requestData = JsonConvert.SerializeObject(dicCode) + "";

            bool state = WebHelper.Instrance.RequestPostDataShaderJson(requestUri, requestData, out backResult, "utf-8", new Dictionary<string, string> { { "Key", ApiBase.Token.ElralorServerApk }, { "Token", ApiBase.Token.ElralorServerToken } }, "text/json");
            return state;
        }

        /// <summary>
        /// Returns the server's Data only when the transport succeeded, ResultCode is "200" and
        /// Data is non-blank. Every other outcome yields string.Empty, so callers cannot tell a
        /// failed request from a missing mapping.
        /// </summary>
        public static string GetCorpGoodCode(string corpCode, string supplierName, string spid)
        {
            string url = ApiBase.ElralorServerUrl + "/api/ElralorMainDb/GetCorpGoodCode?corpCode=" + corpCode + "&supplierName=" + HttpUtility.UrlEncode(supplierName) + "&spid=" + HttpUtility.UrlEncode(spid);
            BackResult<string> backResult;
            // Despite its name, postResult is the empty POST body, not a response.
            string postResult = "";
            var state = WebHelper.Instrance.RequestPostDataShaderJson(url, postResult, out backResult, "utf-8", new Dictionary<string, string> { { "Key", ApiBase.Token.ElralorServerApk }, { "Token", ApiBase.Token.ElralorServerToken } }, "text/json");
            if (state && backResult.ResultCode == "200" && !string.IsNullOrWhiteSpace(backResult.Data))
            {
                return backResult.Data;
            }
            return string.Empty;
        }

        /// <summary>
        /// Returns the server's own bool on ResultCode "200" and false otherwise. False therefore
        /// covers both a server-side rejection and a failed request.
        /// </summary>
        public static bool AddELRALORTempMap(string corpCode, string supplierName, string spid, string goodCode)
        {
            string url = ApiBase.ElralorServerUrl + "/api/ElralorMainDb/AddELRALORTempMap?corpCode=" + corpCode + "&supplierName=" + HttpUtility.UrlEncode(supplierName) + "&spid=" + spid + "&goodCode=" + goodCode;
            BackResult<bool> backResult;
            string postResult = "";
            var state = WebHelper.Instrance.RequestPostDataShaderJson(url, postResult, out backResult, "utf-8", new Dictionary<string, string> { { "Key", ApiBase.Token.ElralorServerApk }, { "Token", ApiBase.Token.ElralorServerToken } }, "text/json");
            if (state && backResult.ResultCode == "200")
                return backResult.Data;

            return false;
        }

        /// <summary>
        /// 添加广东区域商品数据
        /// </summary>
        public static bool AddGdGoodsInfo(List<EvsaTra.Elralor.Server.Mvc.Main.ElralorMainDb.Models.GuangDongGoodsBase> list)
        {
            // Unlike the other bodies in this class, which are sent as raw JSON, this JSON text is
            // URL-encoded before posting.
            string url = ApiBase.ElralorServerUrl + "/api/ElralorMainDb/AddGdGoodsInfo";
            //post编码
            string data = HttpUtility.UrlEncode(JsonConvert.SerializeObject(list)) ?? "";

            BackResult<bool> backResult;

            //请求链接
            var state = WebHelper.Instrance.RequestPostDataShaderJson(url, data, out backResult, "utf-8", new Dictionary<string, string> { { "Key", ApiBase.Token.ElralorServerApk }, { "Token", ApiBase.Token.ElralorServerToken } }, "text/json");
            // A successful call still returns false if the server reports Data as false.
            if (state && backResult.ResultCode == "200")
                return backResult.Data;
            return false;
        }

        /// <summary>
        /// 添加商家数据
        /// </summary>
        public static bool AddGdSupplier(List<EvsaTra.Elralor.Server.Mvc.Main.ElralorMainDb.Models.GuangDongSellers> list)
        {
            // Posts the seller list as a raw JSON array. The result follows the same "200" then
            // Data rule as AddGdGoodsInfo.
            string url = ApiBase.ElralorServerUrl + "/api/ElralorMainDb/AddGdSupplier";
            //post编码
            string data = JsonConvert.SerializeObject(list) ?? "";

            BackResult<bool> backResult;

            //请求链接
            var state = WebHelper.Instrance.RequestPostDataShaderJson(url, data, out backResult, "utf-8", new Dictionary<string, string> { { "Key", ApiBase.Token.ElralorServerApk }, { "Token", ApiBase.Token.ElralorServerToken } }, "text/json");
            // True comes back only when the server answers "200" with Data true. Every other
            // outcome ends in return false.
            if (state && backResult.ResultCode == "200")
                return backResult.Data;
            else
            {
                HttpHelper http = new HttpHelper();
                HttpItem item = null;
                HttpResult result = http.GetHtml(item);

                return false;
            }
        }

        /// <summary>
        /// 获取不存在的编码
        /// </summary>
        public static bool GetNotExistentBWM(List<string> list, out BackResult<List<string>> backResult)
        {
            // Posts the code list as a JSON array and receives a string list in backResult. The
            // bool is the transport flag, so callers must still read ResultCode themselves.
            string url = ApiBase.ElralorServerUrl + "/api/ElralorMainDb/GetNoBWM";
            //post编码
            string data = JsonConvert.SerializeObject(list) ?? "";

            //请求链接
            var state = WebHelper.Instrance.RequestPostDataShaderJson(url, data, out backResult, "utf-8", new Dictionary<string, string> { { "Key", ApiBase.Token.ElralorServerApk }, { "Token", ApiBase.Token.ElralorServerToken } }, "text/json");
            return state;
        }

        /// <summary>
        /// 获取不存在的商家ID
        /// </summary>
        public static bool GetNotExistentSupplier(List<string> list, out BackResult<List<string>> backResult)
        {
            // Follows the same pattern as GetNotExistentBWM: a JSON array of ids goes out and a
            // string list comes back. Only the transport flag is returned.
            string url = ApiBase.ElralorServerUrl + "/api/ElralorMainDb/GetNoSupplier";
            //post编码
            string data = JsonConvert.SerializeObject(list) ?? "";

            //请求链接
            var state = WebHelper.Instrance.RequestPostDataShaderJson(url, data, out backResult, "utf-8", new Dictionary<string, string> { { "Key", ApiBase.Token.ElralorServerApk }, { "Token", ApiBase.Token.ElralorServerToken } }, "text/json");
            return state;
        }

        /// <summary>
        /// 获取登陆配置
        /// </summary>
        public static bool GetCorpLoginImg(string corpCode, out BackResult<List<CorpLoginImg>> backResult)
        {
            // The body is a JSON object such as {"CorpCode":"X","AppType":"0"}. AppType is sent as
            // the string "0", not as a number.
            string url = ApiBase.ElralorServerUrl + "/api/ElralorPlatformApi/GetCorpLoginImg";
            //post编码
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic.Add("CorpCode", corpCode);
            dic.Add("AppType", "0");
            string data = JsonConvert.SerializeObject(dic) ?? "";

            //请求链接
            var state = WebHelper.Instrance.RequestPostDataShaderJson(url, data, out backResult, "utf-8", new Dictionary<string, string> { { "Key", ApiBase.Token.ElralorServerApk }, { "Token", ApiBase.Token.ElralorServerToken } }, "text/json");
            return state;
        }

        public static bool GetDicData(string dicType, out BackResult<List<Evsatra.Busi.Entity.DicData>> backResult)
        {
            // dicType is appended to the query as passed, and the returned bool is the transport
            // flag.
            string url = ApiBase.ElralorServerUrl + "/api/Sys/GetDicData?dicType=" + dicType;
            string requestData = "";
            bool state = WebHelper.Instrance.RequestPostDataShaderJson(url, requestData, out backResult, "utf-8", new Dictionary<string, string> { { "Key", ApiBase.Token.ElralorServerApk }, { "Token", ApiBase.Token.ElralorServerToken } }, "text/json");
            return state;
        }

        public static bool GetReportConfigs(string keyword, int pageIndex, int pageSize, out BackResult<int, List<jxc_s_customerreportconfig>> backResult)
        {
            // keyword is inserted as passed. The int/list envelope arrives in backResult, and only
            // the transport flag is returned.
            string url = string.Format("{0}/api/ElralorDt/GetReportConfigs?keyword={1}&pageIndex={2}&pageSize={3}",
                ApiBase.ElralorServerUrl, keyword, pageIndex, pageSize);
            string requestData = "";
            bool state = WebHelper.Instrance.RequestPostDataShaderJson(url, requestData, out backResult, "utf-8", new Dictionary<string, string> { { "Key", ApiBase.Token.ElralorServerApk }, { "Token", ApiBase.Token.ElralorServerToken } }, "text/json");
            return state;
        }

        public static bool GetReportParams(int configId, out BackResult<List<jxc_s_customerreportparams>> backResult)
        {
            // configId is an integer, so the URL needs no encoding. The result is the parameter
            // list for that report configuration.
            string url = string.Format("{0}/api/ElralorDt/GetReportParams?configId={1}", ApiBase.ElralorServerUrl, configId);
            string requestData = "";
            bool state = WebHelper.Instrance.RequestPostDataShaderJson(url, requestData, out backResult, "utf-8", new Dictionary<string, string> { { "Key", ApiBase.Token.ElralorServerApk }, { "Token", ApiBase.Token.ElralorServerToken } }, "text/json");
            return state;
        }

        public static bool IsExistDbSchema(string RegCode)
        {
            return false;
        }

        /// <summary>
        /// 根据供应商给出的编码找到本系统的药品编码
        /// </summary>
        public static bool GetGoodCodeByGoodNo(string corpCode, string supplierName, string goodNo, out BackResult<Dictionary<string, string>> backResult)
        {
            // Returns true for ResultCode "200" even if the dictionary in Data is null or empty.
            // Callers should check Data before using it.
            string url = ApiBase.ElralorServerUrl + "/api/ElralorMainDb/GetGoodCodeByGoodNo?corpCode=" + corpCode + "&supplierName=" + supplierName + "&goodNo=" + goodNo;

            string postResult = "";
            var state = WebHelper.Instrance.RequestPostDataShaderJson(url, postResult, out backResult, "utf-8", new Dictionary<string, string> { { "Key", ApiBase.Token.ElralorServerApk }, { "Token", ApiBase.Token.ElralorServerToken } }, "text/json");
            if (state && backResult.ResultCode == "200")
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// 获取关注公众号的二维码
        /// </summary>
        public static bool GetWeChatFocusQRcode(string corpCode, out BackResult<string> backResult)
        {
            // Uses ApiBase.WeChatQRcodeUrl as the base address rather than the main server, while
            // still sending the same Key and Token headers. The QR payload string is left in
            // backResult.Data.
            string url = ApiBase.WeChatQRcodeUrl + "/Api/WeChatQrcodeApi/GetCorpWxQRcode?regCode=" + corpCode;
            string postResult = "";
            var state = WebHelper.Instrance.RequestPostDataShaderJson(url, postResult, out backResult, "utf-8", new Dictionary<string, string> { { "Key", ApiBase.Token.ElralorServerApk }, { "Token", ApiBase.Token.ElralorServerToken } }, "text/json");
            if (state && backResult.ResultCode == "200")
                return true;
            return false;
        }

        /// <summary>
        /// 上报附件
        /// </summary>
        public static bool SetOssFileInfo(List<OssFile> ossFiles)
        {
            // Posts the OssFile list as a JSON array and returns the server's bool on "200",
            // otherwise false.
            string url = ApiBase.ElralorServerUrl + "/api/ElralorMainApi/SetOssFileInfo";
            //post编码
            string data = JsonConvert.SerializeObject(ossFiles) ?? "";

            BackResult<bool> backResult;

            //请求链接
            var state = WebHelper.Instrance.RequestPostDataShaderJson(url, data, out backResult, "utf-8", new Dictionary<string, string> { { "Key", ApiBase.Token.ElralorServerApk }, { "Token", ApiBase.Token.ElralorServerToken } }, "text/json");
            if (state && backResult.ResultCode == "200")
                return backResult.Data;
            return false;
        }

        /// <summary>
        /// 获取公司线上配置
        /// </summary>
        public static bool GetCorpConfig(string regCode, out BackResult<Evsatra.Busi.Entity.CorpConfig> backResult)
        {
            // This is one of two calls in the class that use GET (RequestGetDataShaderJson)
            // instead of POST. It returns true only for "200" with a configuration present, which
            // is the condition ServerCorpConfig relies on.
            string url = ApiBase.ElralorServerUrl + "/api/ElralorMainApi/GetCorpConfig?regCode=" + regCode;
            bool state = WebHelper.Instrance.RequestGetDataShaderJson(url, out backResult, "utf-8", new Dictionary<string, string> { { "Key", ApiBase.Token.ElralorServerApk }, { "Token", ApiBase.Token.ElralorServerToken } }, "text/json");
            if (state && backResult != null && backResult != null && backResult.ResultCode == "200"
                && backResult.Data != null)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 设置登录信息
        /// </summary>
        /// <param name="regCode">公司代码</param>
        /// <param name="mainAppVersion">本地主程序版本</param>
        /// <param name="regType">公司类型</param>
        public static bool SetLoginInfo(string regCode,string mainAppVersion = "0.0.0.1", int regType = 11)
        {
            // Also a GET. With the defaults, SetLoginInfo("X") requests
            // ...?regCode=X&regType=11&appVersion=0.0.0.1. It returns the server's bool on "200",
            // otherwise false.
            string url = $"{ApiBase.ElralorServerUrl}/api/ElralorPlatformApi/SetActiveClient?regCode={regCode}&regType={regType}&appVersion={mainAppVersion}";
            bool state = WebHelper.Instrance.RequestGetDataShaderJson(url, out BackResult<bool> backResult, "utf-8", new Dictionary<string, string> { { "Key", ApiBase.Token.ElralorServerApk }, { "Token", ApiBase.Token.ElralorServerToken } }, "text/json");
            if (state && backResult != null && backResult.ResultCode == "200")
            {
                return backResult.Data;
            }

            return false;
        }

        /// <summary>
        /// 获取采购上线信息
        /// </summary>
        public static bool GetPurchaseOnline(string regCode, out BackResult<List<PurchaseOnlineApp>> backResult)
        {
            // This endpoint signals success with ResultCode "00", not "200". Reusing the check
            // from a neighbouring method would make every call look failed.
            string url = ApiBase.ElralorServerUrl + "/api/Poa/GetCpoaInfo?corpCode=" + regCode;
            bool state = WebHelper.Instrance.RequestPostDataShaderJson(url, "", out backResult, "utf-8", new Dictionary<string, string> { { "Key", ApiBase.Token.ElralorServerApk }, { "Token", ApiBase.Token.ElralorServerToken } }, "text/json");
            if (state && backResult != null && backResult != null && backResult.ResultCode == "00"
                && backResult.Data != null)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 添加采购上限更改记录
        /// </summary>
        public static bool CpoaHisAdd(CorpPurchaseOnlineAppOpenHis param)
        {
            string url = ApiBase.ElralorServerUrl + "/api/Poa/CpoaHisAdd";
            // The variable named regCode actually holds the serialized history record that forms
            // the POST body.
            string regCode = JsonConvert.SerializeObject(param) + "";

            BackResult<bool> backResult;
            bool state = WebHelper.Instrance.RequestPostDataShaderJson(url, regCode, out backResult, "utf-8", new Dictionary<string, string> { { "Key", ApiBase.Token.ElralorServerApk }, { "Token", ApiBase.Token.ElralorServerToken } }, "text/json");
            // Success requires both the "00" code and Data true, so an accepted request the server
            // declines still returns false.
            if (state && backResult != null && backResult != null && backResult.ResultCode == "00"
                && backResult.Data)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 获取连锁分店
        /// </summary>
        public static bool GetChainList(out ResponseModel<List<ChainList>> backResult)
        {
            // The company code is read from Global.GetInstance().CorpInfo, so CorpInfo must be
            // populated before calling. The reply uses a ResponseModel envelope whose errorCode
            // must equal "00".
            string url = ApiBase.ElralorChainApiUrl + "/Api/ElralorRemoteRcpApi/GetChainList?regCode="+
                                           Global.GetInstance().CorpInfo.CorpCode;
            //post编码
            string postResult = "";

            var state = WebHelper.Instrance.RequestPostDataShaderJson(url, postResult, out backResult, "utf-8", new Dictionary<string, string> { { "Key", ApiBase.Token.ElralorServerApk }, { "Token", ApiBase.Token.ElralorServerToken } }, "text/json");
            if (state && backResult != null && backResult != null && backResult.errorCode == "00")
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 获取连锁补货单
        /// </summary>
        public static bool GetChainRtnMain(string orderNo, DateTime startDate, DateTime endDate, string goodCode, out BackResult<DataTable> backResult)
        {
            // startDate and endDate go through string.Format's default DateTime formatting, so
            // their text follows the current culture, unlike GetOrderInfo's fixed pattern. The
            // company code comes from global state.
            string url = string.Format("{0}/Api/ChainRtn/GetChainRtnMain?corpCode={1}&goodCode={2}&orderNo={3}&startDate={4}&endDate={5}", ApiBase.ElralorChainApiUrl,
                                           Global.GetInstance().CorpInfo.CorpCode, goodCode, orderNo, startDate, endDate);
            //post编码
            string postResult = "";

            var state = WebHelper.Instrance.RequestPostDataShaderJson(url, postResult, out backResult, "utf-8", new Dictionary<string, string> { { "Key", ApiBase.Token.ElralorServerApk }, { "Token", ApiBase.Token.ElralorServerToken } }, "text/json");
            if (state && backResult != null && backResult != null && backResult.ResultCode == "200")
            {
                return true;
            }
            return false;
        }

        public static bool GetChainRtnList(string orderNo, out BackResult<DataTable> backResult)
        {
            // Fetches the detail rows for one order as a DataTable, returning true on "200". The
            // company code comes from Global.GetInstance().CorpInfo.
            string url = ApiBase.ElralorChainApiUrl + "/Api/ChainRtn/GetChainRtnList?corpCode=" +
                                           Global.GetInstance().CorpInfo.CorpCode + "&orderNo=" + orderNo;
            //post编码
            string postResult = "";

            var state = WebHelper.Instrance.RequestPostDataShaderJson(url, postResult, out backResult, "utf-8", new Dictionary<string, string> { { "Key", ApiBase.Token.ElralorServerApk }, { "Token", ApiBase.Token.ElralorServerToken } }, "text/json");
            if (state && backResult != null && backResult != null && backResult.ResultCode == "200")
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 提交连锁补货单
        /// </summary>
        public static bool SubmitChainRtnData(jxc_trd_rtnoutwaitemain main, List<jxc_trd_rtnoutwaitelist> list)
        {
            // Wraps the header and lines in ChainRtnDataParam. For example, a main record with two
            // lines posts {"main":{...},"list":[{...},{...}]}.
            string url = ApiBase.ElralorChainApiUrl + "/Api/ChainRtn/SubmitChainRtnOrder?corpCode=" +
                                           Global.GetInstance().CorpInfo.CorpCode;
            //post编码
            var submitData = new ChainRtnDataParam
            {
                main = main,
                list = list
            };
            string postResult = JsonConvert.SerializeObject(submitData) + "";

            BackResult<bool> backResult;
            var state = WebHelper.Instrance.RequestPostDataShaderJson(url, postResult, out backResult, "utf-8", new Dictionary<string, string> { { "Key", ApiBase.Token.ElralorServerApk }, { "Token", ApiBase.Token.ElralorServerToken } }, "text/json");
            // A "200" reply alone is not enough; the server must also report Data true.
            if (state && backResult != null && backResult != null && backResult.ResultCode == "200"
                && backResult.Data == true)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 连锁验收单退回
        /// </summary>
        public static bool RefundChainRtnOrder(string djbh)
        {
            // Sends the document number in the query with an empty body. It returns true only when
            // the server answers "200" with Data true.
            string url = ApiBase.ElralorChainApiUrl + "/Api/ChainRtn/RefundChainRtnOrder?corpCode=" +
                                           Global.GetInstance().CorpInfo.CorpCode + "&djbh=" + djbh;
            //post编码
            string postResult = "";

            BackResult<bool> backResult;
            var state = WebHelper.Instrance.RequestPostDataShaderJson(url, postResult, out backResult, "utf-8", new Dictionary<string, string> { { "Key", ApiBase.Token.ElralorServerApk }, { "Token", ApiBase.Token.ElralorServerToken } }, "text/json");
            if (state && backResult != null && backResult != null && backResult.ResultCode == "200"
                && backResult.Data == true)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 获取连锁验收单
        /// </summary>
        public static bool GetChainAuditRtnMain(string djbhs, out BackResult<List<ElralorChainRtnMain>> backResult)
        {
            // djbhs is passed through as one query string value. The method returns true only when
            // a non-null list comes back with "200".
            string url = ApiBase.ElralorChainApiUrl + "/Api/ChainRtn/GetChainAuditRtnMain?corpCode=" +
                                           Global.GetInstance().CorpInfo.CorpCode + "&djbhs=" + djbhs;
            //post编码
            string postResult = "";

            var state = WebHelper.Instrance.RequestPostDataShaderJson(url, postResult, out backResult, "utf-8", new Dictionary<string, string> { { "Key", ApiBase.Token.ElralorServerApk }, { "Token", ApiBase.Token.ElralorServerToken } }, "text/json");
            if (state && backResult != null && backResult != null && backResult.ResultCode == "200" && backResult.Data != null)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// 连锁补货tab显示状态
        /// </summary>
        public static int GetChainTabDisplayState()
        {
            // Returns the server's int on "200" and 0 on any failure, so 0 doubles as the value
            // for a failed request and a real zero.
            string url = ApiBase.ElralorChainApiUrl + "/Api/ChainRtn/GetTabDisplayState";
            //post编码
            string postResult = "";

            BackResult<int> backResult;
            var state = WebHelper.Instrance.RequestPostDataShaderJson(url, postResult, out backResult, "utf-8", new Dictionary<string, string> { { "Key", ApiBase.Token.ElralorServerApk }, { "Token", ApiBase.Token.ElralorServerToken } }, "text/json");
            if (state && backResult != null && backResult != null && backResult.ResultCode == "200")
            {
                return backResult.Data;
            }
            return 0;
        }

        /// <summary>
        /// 检验表中显示
        /// </summary>
        public static int GetChainCorpChkState()
        {
            // Uses the same int-or-0 pattern. IsCorpChkToChain treats only the value 1 as enabled,
            // so a failed request reads as disabled.
            string url = ApiBase.ElralorChainApiUrl + "/Api/ChainRtn/GetChainCorpChkState";
            //post编码
            string postResult = "";

            BackResult<int> backResult;
            var state = WebHelper.Instrance.RequestPostDataShaderJson(url, postResult, out backResult, "utf-8", new Dictionary<string, string> { { "Key", ApiBase.Token.ElralorServerApk }, { "Token", ApiBase.Token.ElralorServerToken } }, "text/json");
            if (state && backResult != null && backResult != null && backResult.ResultCode == "200")
            {
                return backResult.Data;
            }
            return 0;
        }

        /// <summary>
        /// 获取云简理用户
        /// </summary>
        public static bool GetSysElralorUser(out BackResult<List<ElralorSysUser>> backResult)
        {
            // Targets the /Api/ElralorDt path on the main server and requires a non-null user list
            // for true.
            string url = ApiBase.ElralorServerUrl + "/Api/ElralorDt/GetAllElralorSysUser";
            //post编码
            string postResult = "";

            var state = WebHelper.Instrance.RequestPostDataShaderJson(url, postResult, out backResult, "utf-8", new Dictionary<string, string> { { "Key", ApiBase.Token.ElralorServerApk }, { "Token", ApiBase.Token.ElralorServerToken } }, "text/json");
            if (state && backResult != null && backResult != null && backResult.ResultCode == "200"
                && backResult.Data != null)
            {
                return true;
            }
            return false;
        }

        public static bool GetChainBuyMain(string regCode, int state, DateTime sTime, DateTime eTime, out BackResult<List<ChainBuyMain>> backResult)
        {
            // The int parameter state is a query filter, so the request flag is named state2 to
            // avoid a clash. sTime and eTime are interpolated with the culture's default DateTime
            // text.
            string url = $"{ApiBase.ElralorChainApiUrl}/api/Chain/GetSendOutMain?startTime={sTime}&endTime={eTime}&regCode={regCode}&state={state}";
            //post编码
            string postResult = "";
            var state2 = WebHelper.Instrance.RequestPostDataShaderJson(url, postResult, out backResult, "utf-8", new Dictionary<string, string> { { "Key", ApiBase.Token.ElralorServerApk }, { "Token", ApiBase.Token.ElralorServerToken } }, "text/json");
            if (state2 && backResult != null && backResult != null && backResult.ResultCode == "200"
                && backResult.Data != null)
            {
                return true;
            }

            return false;
        }

        public static bool GetChainBuyList(string orderNo, out BackResult<List<ChainBuyList>> backResult)
        {
            // Gets the line items of one outgoing order. It returns true only with "200" and a
            // non-null list.
            string url = ApiBase.ElralorChainApiUrl + "/api/Chain/GetSendOutList?orderNo=" + orderNo;
            //post编码
            string postResult = "";

            var state = WebHelper.Instrance.RequestPostDataShaderJson(url, postResult, out backResult, "utf-8", new Dictionary<string, string> { { "Key", ApiBase.Token.ElralorServerApk }, { "Token", ApiBase.Token.ElralorServerToken } }, "text/json");
            if (state && backResult != null && backResult != null && backResult.ResultCode == "200"
                && backResult.Data != null)
            {
                return true;
            }

            return false;
        }

        public static bool SetChainBuyAudit(string orderNo, int state, out BackResult<bool> backResult)
        {
            // Sends the order number and target state in the query. True requires the server's
            // Data to be true as well as "200".
            string url = $"{ApiBase.ElralorChainApiUrl}/api/Chain/SetSendOutAudit?orderNo={orderNo}&state={state}";
            //post编码
            string postResult = "";

            var requestStatus = WebHelper.Instrance.RequestPostDataShaderJson(url, postResult, out backResult, "utf-8", new Dictionary<string, string> { { "Key", ApiBase.Token.ElralorServerApk }, { "Token", ApiBase.Token.ElralorServerToken } }, "text/json");
            if (requestStatus && backResult != null && backResult != null && backResult.ResultCode == "200"
                && backResult.Data)
            {
                return true;
            }

            return false;
        }

        public static bool GetChainMainState(string orderNo, out BackResult<DataTable> backResult)
        {
            // The query key here is OrderNo with a capital O. The state rows come back as a
            // DataTable.
            string url = ApiBase.ElralorChainApiUrl + "/api/Chain/GetSendOutState?OrderNo=" + orderNo;
            //post编码
            string postResult = "";

            var state = WebHelper.Instrance.RequestPostDataShaderJson(url, postResult, out backResult, "utf-8", new Dictionary<string, string> { { "Key", ApiBase.Token.ElralorServerApk }, { "Token", ApiBase.Token.ElralorServerToken } }, "text/json");
            if (state && backResult != null && backResult != null && backResult.ResultCode == "200"
                && backResult?.Data != null)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// 获取门店报损表主表数据
        /// </summary>
        public static bool GetDisQualityList(string regCode, int state, DateTime startTime, DateTime endTime, int pageIndex, int pageSize, out BackResult<List<jxc_trd_disquality>> backResult)
        {
            // Queries a paged list filtered by state and a time range. The dates are interpolated
            // with default culture formatting, and the method returns true with "200" and a list.
            string url = $"{ApiBase.ElralorChainApiUrl}/api/Chain/GetDisQualityList?regCode={regCode}&state={state}&startTime={startTime}&endTime={endTime}&pageIndex={pageIndex}&pageSize={pageSize}";
            //post编码
            string postResult = "";

            var requestStatus = WebHelper.Instrance.RequestPostDataShaderJson(url, postResult, out backResult, "utf-8", new Dictionary<string, string> { { "Key", ApiBase.Token.ElralorServerApk }, { "Token", ApiBase.Token.ElralorServerToken } }, "text/json");
            if (requestStatus && backResult != null && backResult != null && backResult.ResultCode == "200"
                && backResult?.Data != null)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// 获取门店报损表单数据
        /// </summary>
        public static bool GetDisQualityInfo(string regCode, string disno, out BackResult<jxc_trd_disquality> backResult)
        {
            // Fetches one record by regCode and disno. True requires "200" and a non-null record.
            string url = ApiBase.ElralorChainApiUrl + "/api/Chain/GetDisQualityInfo?regCode=" + regCode + "&disno=" + disno;
            //post编码
            string postResult = "";

            var state = WebHelper.Instrance.RequestPostDataShaderJson(url, postResult, out backResult, "utf-8", new Dictionary<string, string> { { "Key", ApiBase.Token.ElralorServerApk }, { "Token", ApiBase.Token.ElralorServerToken } }, "text/json");
            if (state && backResult != null && backResult != null && backResult.ResultCode == "200"
                && backResult?.Data != null)
            {
                return true;
            }

            return false;
        }

        public static bool AddDisQualityInfo(jxc_trd_disquality param, out BackResult<bool> backResult)
        {
            // Posts the whole record as JSON. The returned flag reflects transport success and
            // ResultCode "200"; the server's own bool stays in backResult.Data.
            string url = ApiBase.ElralorChainApiUrl + "/api/Chain/AddDisQualityInfo";
            //post编码
            string postResult = JsonConvert.SerializeObject(param);

            var state = WebHelper.Instrance.RequestPostDataShaderJson(url, postResult, out backResult, "utf-8", new Dictionary<string, string> { { "Key", ApiBase.Token.ElralorServerApk }, { "Token", ApiBase.Token.ElralorServerToken } }, "text/json");
            if (state && backResult != null && backResult != null && backResult.ResultCode == "200"
                && backResult?.Data != null)
            {
                return true;
            }

            return false;
        }

        public static bool UpdateDisQualityInfo(jxc_trd_disquality param, out BackResult<bool> backResult)
        {
            // Posts the edited record in the same way as AddDisQualityInfo. Callers needing the
            // server's verdict read backResult.Data.
            string url = ApiBase.ElralorChainApiUrl + "/api/Chain/UpdateDisQualityInfo";
            //post编码
            string postResult = JsonConvert.SerializeObject(param);

            var state = WebHelper.Instrance.RequestPostDataShaderJson(url, postResult, out backResult, "utf-8", new Dictionary<string, string> { { "Key", ApiBase.Token.ElralorServerApk }, { "Token", ApiBase.Token.ElralorServerToken } }, "text/json");
            if (state && backResult != null && backResult != null && backResult.ResultCode == "200"
                && backResult?.Data != null)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// 设置报损单状态（审核,引出）
        /// </summary>
        public static bool SetDisNoState(string regCode, string disno, int state, out BackResult<bool> backResult)
        {
            // All three inputs travel in the query with an empty body. The returned flag follows
            // ResultCode "200".
            string url = $"{ApiBase.ElralorChainApiUrl}/api/Chain/SetDisNoState?regCode={regCode}&disno={disno}&state={state}";
            //post编码
            string postResult = "";

            var requestStatus = WebHelper.Instrance.RequestPostDataShaderJson(url, postResult, out backResult, "utf-8", new Dictionary<string, string> { { "Key", ApiBase.Token.ElralorServerApk }, { "Token", ApiBase.Token.ElralorServerToken } }, "text/json");
            if (requestStatus && backResult != null && backResult != null && backResult.ResultCode == "200"
                && backResult?.Data != null)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// 创建或更新公司基本信息
        /// </summary>
        public static bool SetCorpInfo(string regCode, string ybSalt, out BackResult<bool> backResult)
        {
            // This platform endpoint reports success as "00". regCode and ybSalt are appended to
            // the query as passed.
            string url = ApiBase.ElralorServerUrl + "/api/ElralorPlatformApi/SetCorpInfo?regCode=" + regCode + "&ybSalt=" + ybSalt;
            //post编码
            string postResult = "";

            var state = WebHelper.Instrance.RequestPostDataShaderJson(url, postResult, out backResult, "utf-8", new Dictionary<string, string> { { "Key", ApiBase.Token.ElralorServerApk }, { "Token", ApiBase.Token.ElralorServerToken } }, "text/json");
            if (state && backResult != null && backResult != null && backResult.ResultCode == "00"
                && backResult?.Data != null)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// 获取公司基本信息
        /// </summary>
        public static bool GetCorpInfo(string regCode, out BackResult<JXC_S_CorpInfo> backResult)
        {
            // Requests the company record by code with an empty body. True requires "200" and a
            // non-null record.
            string url = ApiBase.ElralorServerUrl + "/api/ElralorPlatformApi/GetCorpInfoByCorpCode49736?corpCode=" + regCode;
            //post编码
            string postResult = "";

            var state = WebHelper.Instrance.RequestPostDataShaderJson(url, postResult, out backResult, "utf-8", new Dictionary<string, string> { { "key", ApiBase.Token.ElralorServerApk }, { "Token", ApiBase.Token.ElralorServerToken } }, "text/json");
            if (state && backResult != null && backResult != null && backResult.ResultCode == "200"
                && backResult?.Data != null)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// 获取药品基本信息
        /// </summary>
        public static bool GetChainProduct(string regCode, string productCodes, out BackResult<DataTable> backResult)
        {
            // productCodes is sent as a single query value, and the rows come back as a DataTable.
            string url = ApiBase.ElralorChainApiUrl + "/api/Chain/GetChainProduct?regCode=" + regCode + "&productCodes=" + productCodes;
            //post编码
            string postResult = "";

            var state = WebHelper.Instrance.RequestPostDataShaderJson(url, postResult, out backResult, "utf-8", new Dictionary<string, string> { { "key", ApiBase.Token.ElralorServerApk }, { "Token", ApiBase.Token.ElralorServerToken } }, "text/json");
            if (state && backResult != null && backResult != null && backResult.ResultCode == "200"
                && backResult?.Data != null)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// 获取单号
        /// </summary>
        public static bool GetBillsNo(string billStart, out BackResult<string> backResult)
        {
            // billStart is sent as a prefix, and the generated number string arrives in
            // backResult.Data. True requires "200" and a non-null string.
            string url = ApiBase.ElralorChainApiUrl + "/api/Chain/GetBillsNo?billStart=" + billStart;
            //post编码
            string postResult = "";

            var state = WebHelper.Instrance.RequestPostDataShaderJson(url, postResult, out backResult, "utf-8", new Dictionary<string, string> { { "key", ApiBase.Token.ElralorServerApk }, { "Token", ApiBase.Token.ElralorServerToken } }, "text/json");
            if (state && backResult != null && backResult != null && backResult.ResultCode == "200"
                && backResult?.Data != null)
            {
                return true;
            }

            return false;
        }

        #region 低温待验

        /// <summary>
        /// Asks the chain server whether the low-temperature waiting flow is in use. The flag
        /// itself is in backResult.Data, while the return value only reflects "200".
        /// </summary>
        public static bool GetUseLoWaitState(out BackResult<bool> backResult)
        {
            string url = ApiBase.ElralorChainApiUrl + "/api/LoWait/GetUseLoWaitState";
            //post编码
            string postResult = "";

            var state = WebHelper.Instrance.RequestPostDataShaderJson(url, postResult, out backResult, "utf-8", new Dictionary<string, string> { { "key", ApiBase.Token.ElralorServerApk }, { "Token", ApiBase.Token.ElralorServerToken } }, "text/json");
            if (state && backResult != null && backResult != null && backResult.ResultCode == "200"
                && backResult?.Data != null)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Posts the whole header record as JSON to the Apply endpoint. The server's verdict stays
        /// in backResult.Data.
        /// </summary>
        public static bool LoWaitApply(Jxc_Trd_LoWaitMain main, out BackResult<bool> backResult)
        {
            string url = ApiBase.ElralorChainApiUrl + "/api/LoWait/Apply";
            //post编码
            string postResult = JsonConvert.SerializeObject(main);

            var state = WebHelper.Instrance.RequestPostDataShaderJson(url, postResult, out backResult, "utf-8", new Dictionary<string, string> { { "key", ApiBase.Token.ElralorServerApk }, { "Token", ApiBase.Token.ElralorServerToken } }, "text/json");
            if (state && backResult != null && backResult != null && backResult.ResultCode == "200"
                && backResult?.Data != null)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// The company code comes from Global.Instance here, not GetInstance(). The start and end
        /// dates use default culture formatting, and the paged envelope returns an int plus the
        /// record list.
        /// </summary>
        public static bool Query(string billsNO, DateTime start, DateTime end, int pageIndex, int pageSize, out BackResult<int, List<Jxc_Trd_LoWaitMain>> backResult)
        {
            string url = $"{ApiBase.ElralorChainApiUrl}/api/LoWait/Query?corpcode={Global.Instance.CorpInfo.CorpCode}&billsNO={billsNO}&start={start}&end={end}&pageIndex={pageIndex}&pageSize={pageSize}";
            //post编码
            string postResult = "";

            var state = WebHelper.Instrance.RequestPostDataShaderJson(url, postResult, out backResult, "utf-8", new Dictionary<string, string> { { "key", ApiBase.Token.ElralorServerApk }, { "Token", ApiBase.Token.ElralorServerToken } }, "text/json");
            if (state && backResult != null && backResult != null && backResult.ResultCode == "200"
                && backResult?.Data != null)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Posts the full record rather than just its key. The return value reflects transport
        /// success and "200".
        /// </summary>
        public static bool Delete(Jxc_Trd_LoWaitMain main, out BackResult<bool> backResult)
        {
            string url = ApiBase.ElralorChainApiUrl + "/api/LoWait/Delete";
            //post编码
            string postResult = JsonConvert.SerializeObject(main);

            var state = WebHelper.Instrance.RequestPostDataShaderJson(url, postResult, out backResult, "utf-8", new Dictionary<string, string> { { "key", ApiBase.Token.ElralorServerApk }, { "Token", ApiBase.Token.ElralorServerToken } }, "text/json");
            if (state && backResult != null && backResult != null && backResult.ResultCode == "200"
                && backResult?.Data != null)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Uses the same body and result rules as Delete, but against the Rollback endpoint.
        /// </summary>
        public static bool Rollback(Jxc_Trd_LoWaitMain main, out BackResult<bool> backResult)
        {
            string url = ApiBase.ElralorChainApiUrl + "/api/LoWait/Rollback";
            //post编码
            string postResult = JsonConvert.SerializeObject(main);

            var state = WebHelper.Instrance.RequestPostDataShaderJson(url, postResult, out backResult, "utf-8", new Dictionary<string, string> { { "key", ApiBase.Token.ElralorServerApk }, { "Token", ApiBase.Token.ElralorServerToken } }, "text/json");
            if (state && backResult != null && backResult != null && backResult.ResultCode == "200"
                && backResult?.Data != null)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Uses the same body and result rules as Delete, but against the Audit endpoint.
        /// </summary>
        public static bool Audit(Jxc_Trd_LoWaitMain main, out BackResult<bool> backResult)
        {
            string url = ApiBase.ElralorChainApiUrl + "/api/LoWait/Audit";
            //post编码
            string postResult = JsonConvert.SerializeObject(main);

            var state = WebHelper.Instrance.RequestPostDataShaderJson(url, postResult, out backResult, "utf-8", new Dictionary<string, string> { { "key", ApiBase.Token.ElralorServerApk }, { "Token", ApiBase.Token.ElralorServerToken } }, "text/json");
            if (state && backResult != null && backResult != null && backResult.ResultCode == "200"
                && backResult?.Data != null)
            {
                return true;
            }

            return false;
        }

        #endregion

        /// <summary>
        /// Null means the flag has not been resolved yet, and the next read of IsCorpChkToChain
        /// queries the server.
        /// </summary>
        private static bool? _IsCorpChkToChain;

        /// <summary>
        /// Clients whose app type is not the chain client get false on every read, because the
        /// first check overwrites the cache each time, even after the setter stored true. Chain
        /// clients query GetChainCorpChkState once and keep the result.
        /// </summary>
        public static bool? IsCorpChkToChain
        {
            get
            {
                if (Global.Instance.AppType != (int)AppType.连锁客户端)
                    _IsCorpChkToChain = false;

                if (!_IsCorpChkToChain.HasValue)
                {

                    // For example, a reply of 1 caches true, while 0 (also the failure value) or 2
                    // caches false until the setter changes it.
                    int corpChkState = ApiElralorServer.GetChainCorpChkState();
                    if (corpChkState == 1)
                        _IsCorpChkToChain = true;
                    else
                        _IsCorpChkToChain = false;
                }

                return _IsCorpChkToChain;
            }
            set
            {
                // Assigning null forces the next read to query the server again; assigning true or
                // false skips the request.
                _IsCorpChkToChain = value;
            }
        }
        
        /// <summary>
        /// 提交连锁验收单
        /// </summary>
        public static bool SubmitChainChk(JXC_Trd_ChkMain main, List<JXC_Trd_ChkList> list)
        {
            // The company code and name come from global CorpInfo and are appended as passed. The
            // body is the ChainChkDataParam main/list JSON.
            string url = ApiBase.ElralorChainApiUrl + "/Api/ChainRtn/SubmitChainChk?corpCode=" +
                                           Global.GetInstance().CorpInfo.CorpCode + "&corpName=" + Global.GetInstance().CorpInfo.CorpName;
            //post编码
            var submitData = new ChainChkDataParam
            {
                main = main,
                list = list
            };
            string postResult = JsonConvert.SerializeObject(submitData) + "";

            BackResult<bool> backResult;
            var state = WebHelper.Instrance.RequestPostDataShaderJson(url, postResult, out backResult, "utf-8", new Dictionary<string, string> { { "Key", ApiBase.Token.ElralorServerApk }, { "Token", ApiBase.Token.ElralorServerToken } }, "text/json");
            // True requires "200" and the server's Data to be true.
            if (state && backResult != null && backResult != null && backResult.ResultCode == "200"
                && backResult.Data == true)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 获取连锁验收单
        /// </summary>
        public static bool GetChainAuditChkMain(string chkNo, DateTime startTime, DateTime endTime, out BackResult<DataTable> backResult)
        {
            // Dates are inserted with string.Format's default culture text. The method returns
            // true only when a DataTable comes back with "200".
            string url = string.Format("{0}/Api/ChainRtn/GetChainAuditChkMain?corpCode={1}&chkNo={2}&startDate={3}&endDate={4}", ApiBase.ElralorChainApiUrl,
                                           Global.GetInstance().CorpInfo.CorpCode, chkNo, startTime, endTime);
            //post编码
            string postResult = "";

            var state = WebHelper.Instrance.RequestPostDataShaderJson(url, postResult, out backResult, "utf-8", new Dictionary<string, string> { { "Key", ApiBase.Token.ElralorServerApk }, { "Token", ApiBase.Token.ElralorServerToken } }, "text/json");
            if (state && backResult != null && backResult != null && backResult.ResultCode == "200"
                && backResult.Data != null)
            {
                return true;
            }
            return false;
        }

        public static bool GetChainAuditChkList(string chkNo, out BackResult<DataTable> backResult)
        {
            // Fetches the detail lines of one check record as a DataTable, returning true on
            // "200".
            string url = ApiBase.ElralorChainApiUrl + "/Api/ChainRtn/GetChainAuditChkList?corpCode=" +
                                           Global.GetInstance().CorpInfo.CorpCode + "&chkNo=" + chkNo;
            //post编码
            string postResult = "";

            var state = WebHelper.Instrance.RequestPostDataShaderJson(url, postResult, out backResult, "utf-8", new Dictionary<string, string> { { "Key", ApiBase.Token.ElralorServerApk }, { "Token", ApiBase.Token.ElralorServerToken } }, "text/json");
            if (state && backResult != null && backResult != null && backResult.ResultCode == "200"
                && backResult.Data != null)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 修改检验单主表状态
        /// </summary>
        public static bool UpdateChainChkMainState(string chkNo, int auditState)
        {
            // auditState is sent as an integer in the query. True requires the server's Data to be
            // true.
            string url = ApiBase.ElralorChainApiUrl + "/Api/ChainRtn/UpdateChainChkMainState?corpCode=" +
                                           Global.GetInstance().CorpInfo.CorpCode + "&chkNo=" + chkNo + "&auditState=" + auditState;
            //post编码
            string postResult = "";

            BackResult<bool> backResult;
            var state = WebHelper.Instrance.RequestPostDataShaderJson(url, postResult, out backResult, "utf-8", new Dictionary<string, string> { { "Key", ApiBase.Token.ElralorServerApk }, { "Token", ApiBase.Token.ElralorServerToken } }, "text/json");
            if (state && backResult != null && backResult != null && backResult.ResultCode == "200"
                && backResult.Data == true)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 删除检验主表
        /// </summary>
        public static bool DeleteChainChkMain(string chkNo)
        {
            // Sends only the company code and chkNo. It returns true when the server answers "200"
            // with Data true.
            string url = ApiBase.ElralorChainApiUrl + "/Api/ChainRtn/DeleteChainChkMain?corpCode=" +
                                           Global.GetInstance().CorpInfo.CorpCode + "&chkNo=" + chkNo;
            //post编码
            string postResult = "";

            BackResult<bool> backResult;
            var state = WebHelper.Instrance.RequestPostDataShaderJson(url, postResult, out backResult, "utf-8", new Dictionary<string, string> { { "Key", ApiBase.Token.ElralorServerApk }, { "Token", ApiBase.Token.ElralorServerToken } }, "text/json");
            if (state && backResult != null && backResult != null && backResult.ResultCode == "200"
                && backResult.Data == true)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 获取商品计划
        /// </summary>
        public static bool GetChainPurchasePlanList(List<string> goodcodes, out BackResult<DataTable> backResult)
        {
            // The goods codes are posted as a JSON array, for example ["A","B"]. The plan rows
            // come back as a DataTable.
            string url = ApiBase.ElralorChainApiUrl + "/Api/ChainRtn/GetChainPurchasePlanList?corpCode=" +
                                           Global.GetInstance().CorpInfo.CorpCode;
            string postResult = JsonConvert.SerializeObject(goodcodes);
            var state = WebHelper.Instrance.RequestPostDataShaderJson(url, postResult, out backResult, "utf-8", new Dictionary<string, string> { { "Key", ApiBase.Token.ElralorServerApk }, { "Token", ApiBase.Token.ElralorServerToken } }, "text/json");
            if (state && backResult != null && backResult != null && backResult.ResultCode == "200"
                && backResult.Data != null)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 提交连锁调价单
        /// </summary>
        public static bool SubmitChainAdjPrc(JXC_Good_AdjPrcMain main, List<JXC_Good_AdjPrcList> list)
        {
            // Like SubmitChainChk, the company name is appended to the query and the header and
            // lines are wrapped in a main/list body.
            string url = ApiBase.ElralorChainApiUrl + "/Api/ChainRtn/SubmitChainAdjPrc?corpCode=" +
                                           Global.GetInstance().CorpInfo.CorpCode + "&corpName=" + Global.GetInstance().CorpInfo.CorpName;
            //post编码
            var submitData = new ChainAdjprcDataParam
            {
                main = main,
                list = list
            };
            string postResult = JsonConvert.SerializeObject(submitData) + "";

            BackResult<bool> backResult;
            var state = WebHelper.Instrance.RequestPostDataShaderJson(url, postResult, out backResult, "utf-8", new Dictionary<string, string> { { "Key", ApiBase.Token.ElralorServerApk }, { "Token", ApiBase.Token.ElralorServerToken } }, "text/json");
            if (state && backResult != null && backResult != null && backResult.ResultCode == "200"
                && backResult.Data == true)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 商品销售排行榜
        /// </summary>
        public static bool GetGoodSaleRand(string keyword, out BackResult<DataTable> backResult)
        {
            // The method name says Rand, but the endpoint it calls is GetGoodSaleRank. keyword is
            // appended as passed.
            string url = ApiBase.ElralorServerUrl + "/api/Sys/GetGoodSaleRank" + "?keyword=" + keyword;

            //post编码
            string postResult = "";

            var state = WebHelper.Instrance.RequestPostDataShaderJson(url, postResult, out backResult, "utf-8", new Dictionary<string, string> { { "key", ApiBase.Token.ElralorServerApk }, { "Token", ApiBase.Token.ElralorServerToken } }, "text/json");
            if (state && backResult != null && backResult != null && backResult.ResultCode == "200"
                && backResult?.Data != null)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// 获取云简理官方首页快讯
        /// </summary>
        public static bool GetElralorHomeNews(int newsType, int top, out BackResult<DataTable> backResult)
        {
            // Both values are integers in the query. top presumably limits how many rows come
            // back, and the rows arrive as a DataTable.
            string url = $"{ApiBase.ElralorServerUrl}/api/Sys/GetElralorHomeNews?newsType={newsType}&top={top}";

            //post编码
            string postResult = "";

            var state = WebHelper.Instrance.RequestPostDataShaderJson(url, postResult, out backResult, "utf-8", new Dictionary<string, string> { { "key", ApiBase.Token.ElralorServerApk }, { "Token", ApiBase.Token.ElralorServerToken } }, "text/json");
            if (state && backResult != null && backResult != null && backResult.ResultCode == "200"
                && backResult?.Data != null)
            {
                return true;
            }

            return false;
        }
    }
}
