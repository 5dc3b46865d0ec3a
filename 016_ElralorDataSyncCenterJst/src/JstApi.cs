/*
 * Calls a remote open API by POSTing JSON to a signed URL. PartnerQuery and OrdersSingleQuery
 * build parameter dictionaries and pass them to Query<T>, which returns the parsed reply or, on a
 * non-OK status, a parse error or an empty result, a failure object of the same type with code
 * 900. Sync posts any object and turns the reply into a bool. Both paths build the URL through
 * GetUrl, which signs it with ConfigHelper.PartnerId, PartnerKey and Token, and the request
 * through GetItem. Those ConfigHelper values must be loaded before any call, or the signature is
 * built from whatever they hold.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using Elralor.Data.Sync.Center.Jst.Entity.Api;
using Elralor.Data.Sync.Center.Jst.Util;
using Elralor.Data.Sync.Util;
using Evsatra.Base.Utility;
using Newtonsoft.Json;
using Formatting = Newtonsoft.Json.Formatting;

namespace Elralor.Data.Sync.Center.Jst
{
    internal class JstApi
    {
        /// <summary>
        ///  基础信息查询 wms.partner.query
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <returns></returns>
        public static ApiQueryResponse<PartnerQueryResponseData> PartnerQuery(int pageIndex = 1, int pageSize = 30)
        {
            // These paging values go into the JSON body; only method, partnerid, token, ts and
            // sign are placed in the URL.
            var paras = new Dictionary<string, object>
            {
                {"page_index", pageIndex},
                {"page_size", pageSize},
            };
            var method = "wms.partner.query";
            return Query<ApiQueryResponse<PartnerQueryResponseData>>(method, paras);

        }

        /// <summary>
        /// 订单单单查询 orders.single.query
        /// </summary>
        /// <returns></returns>
        public static ApiOrderQuery OrdersSingleQuery(DateTime start
            , DateTime end
            , string status = "Sent"
            , int pageIndex = 1
            , int pageSize = 50)
        {
            // Both bounds are formatted in 24-hour year-month-day hour:minute:second form, using
            // the DateTime values as given with no time zone conversion.
            var paras = new Dictionary<string, object>
            {
                { "modified_begin", start.ToString("yyyy-MM-dd HH:mm:ss") },
                { "modified_end", end.ToString("yyyy-MM-dd HH:mm:ss") },
                { "status", status},
                { "page_index", pageIndex},
                { "page_size", pageSize},
            };
            string method = "orders.single.query";
            return Query<ApiOrderQuery>(method, paras);
        }

        /// <summary>
        /// Returns true only when the HTTP status is OK, the body parses as ApiResponse, issuccess
        /// is true and code is 0. Each earlier failure is logged and gives false, so callers can't
        /// tell the causes apart.
        /// </summary>
        public static bool Sync(string method, object data)
        {
            // The ts and token entries take part in the signature that GetUrl computes, so they
            // must be in this dictionary and not added to the URL later.
            var url = GetUrl(new Dictionary<string, object>
            {
                {"method", method},
                {"ts", UnixTimeHelper.ToTimestamp(DateTime.Now)},
                {"token", ConfigHelper.Token}
            });
            var jsonParams = JsonConvert.SerializeObject(data);
            HttpItem item = GetItem(url, jsonParams);

            HttpResult result = new HttpHelper().GetHtml(item);
            if (result.StatusCode != HttpStatusCode.OK)
            {
                LogHelper.Error("服务器未响应");
                return false;
            }
            ApiResponse apiResponse;

            try
            {
                apiResponse = JsonConvert.DeserializeObject<ApiResponse>(result.Html);
            }
            catch (Exception ex)
            {
                LogHelper.Error("Json解析失败：" + ex.Message);
                return false;
            }
            if (apiResponse == null)
            {
                LogHelper.Error("未解析到数据.");
                return false;
            }
            return apiResponse.issuccess && apiResponse.code == 0;
        }


        /// <summary>
        /// The new() constraint lets this method build a failure reply of the caller's own type. As
        /// a result the caller always gets a non-null T and can check code and issuccess in the
        /// same way for local and server failures.
        /// </summary>
        private static T Query<T>(string method
            , Dictionary<string, object> paras) where T : ApiResponse, new()
        {
            var url = GetUrl(new Dictionary<string, object>
            {
                {"method", method},
                {"ts", UnixTimeHelper.ToTimestamp(DateTime.Now)},
                {"token", ConfigHelper.Token}

            });
            var jsonParams = JsonConvert.SerializeObject(paras);
            HttpItem item = GetItem(url, jsonParams);
            HttpResult result = new HttpHelper().GetHtml(item);
            if (result.StatusCode != HttpStatusCode.OK)
            {
                var message = "服务器未响应";
                LogHelper.Error(message);
                // Code 900 with issuccess false marks a failure detected on this side, before any
                // server reply could be used.
                return new T
                {
                    code = 900,
                    msg = message,
                    issuccess = false
                };
            }
            T partnerResponse;
            try
            {
                partnerResponse = JsonConvert.DeserializeObject<T>(result.Html);
            }
            catch (Exception ex)
            {
                var error = "Json解析失败：" + ex.Message;
                LogHelper.Error(error);
                return new T
                {
                    code = 900,
                    msg = error,
                    issuccess = false
                };
            }
            // DeserializeObject gives null for a body such as an empty string or the JSON literal
            // null, without throwing.
            if (partnerResponse == null)
            {
                var message = "Json解析失败;";
                return new T
                {
                    code = 900,
                    msg = message,
                    issuccess = false
                };
            }
            return partnerResponse;
        }

        private static string GetUrl(Dictionary<string, object> args)
        {
            // 提交参数排序 升序排列
            object method = args["method"];
            long timestamp = UnixTimeHelper.ToTimestamp(DateTime.Now);
            // The sign and partnerid keys are left out, and method is left out because it is
            // placed first. The rest is sorted by key, so with the usual args (method, ts, token)
            // the order is token, then ts.
            var sortArgs = args.Where(x => x.Key != "sign" && x.Key != "method" && x.Key != "partnerid").OrderBy(x => x.Key);
            // Signed text is method, then PartnerId, then each remaining key followed by its
            // value, then PartnerKey. For the usual args this gives method + PartnerId + "token" +
            // Token + "ts" + ts + PartnerKey.
            var aesecret = string.Format("{0}{1}{2}{3}",
                method,
                ConfigHelper.PartnerId,
                string.Join("", sortArgs.Select(x => string.Format("{0}{1}", x.Key, x.Value))),
                ConfigHelper.PartnerKey);

            // The signature is the MD5 helper's output over the UTF-8 bytes of that text.
            var sign = SecretHelper.MD5(aesecret, System.Text.Encoding.UTF8);

            // The query string uses the same sorted pairs that were signed, so the server can
            // rebuild the same text from the URL.
            var url = string.Format("{0}?method={1}&partnerid={2}{3}&sign={4}",
                Url,
                method,
                ConfigHelper.PartnerId,
                string.Join("", sortArgs.Select(x => string.Format("&{0}={1}", x.Key, x.Value))),
                sign);
            return url;
        }

        /// <summary>
        /// Requests are always POST with a JSON content type; authentication travels in the URL and
        /// the parameters in the body.
        /// </summary>
        private static HttpItem GetItem(string url, string data)
        {
            var item = new HttpItem()
            {
                URL = url,//URL     必需项    
                ContentType = "application/json",
                Method = "POST",//URL     可选项 默认为Get
                Postdata = data
            };
            return item;
        }
        /// <summary>
        /// Read once when the type is first used. A missing or empty JstUrl setting, for which
        /// GetAppSetting returns an empty string, falls back to the fixed endpoint.
        /// </summary>
        private static readonly string Url = string.IsNullOrEmpty(ConfigrationHelper.GetAppSetting("JstUrl")) ? @"https://c.jushuitan.com/api/open/query.aspx" : ConfigrationHelper.GetAppSetting("JstUrl");
    }
}
