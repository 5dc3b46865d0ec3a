using System;
using System.Collections.Generic;
using System.Configuration;
using Evsatra.Base.Utility;
using EvsaTra.Elralor.Data.Sync.Client.Utility;

namespace EvsaTra.Frm.Utility
{
    /// <summary>
    /// Addresses and tokens of the servers the sale front calls. The addresses come from appSettings
    /// (ElralorServer, ApiUrlChain, SettlementUrl) as in the launcher's ApiBase; the tokens are the
    /// time-salted MD5 of the application secret, refreshed from the server clock every two hours.
    /// </summary>
    public class ApiBase
    {
        private static string elralorServerUrl;
        private static string chainServerUrl;
        private static string _settlementUrl;

        public static string ElralorServerUrl
        {
            get
            {
                if (string.IsNullOrWhiteSpace(elralorServerUrl))
                    elralorServerUrl = ConfigurationManager.AppSettings["ElralorServer"];
                return elralorServerUrl;
            }
        }

        public static string ChainServerUrl
        {
            get
            {
                if (string.IsNullOrWhiteSpace(chainServerUrl))
                    chainServerUrl = ConfigurationManager.AppSettings["ApiUrlChain"];
                return chainServerUrl;
            }
        }

        public static string SettlementUrl
        {
            get
            {
                if (string.IsNullOrWhiteSpace(_settlementUrl))
                    _settlementUrl = ConfigurationManager.AppSettings["SettlementUrl"];
                return _settlementUrl;
            }
        }

        public static string PrintTemplateUrl
        {
            get { return ElralorServerUrl; }
        }

        public class Token
        {
            private static DateTime elralorServerTokenLastTime = DateTime.Now.AddYears(-1);
            public static string ElralorServerApk = ConfigurationManager.AppSettings["ElralorServerApk"];
            private static string elralorServerAps = ConfigurationManager.AppSettings["ElralorServerAps"];

            public static string ElralorServerToken
            {
                get
                {
                    if (elralorServerTokenLastTime.AddHours(2) < DateTime.Now)
                        elralorServerTokenLastTime = ServerTime(ElralorServerUrl);
                    return Secret.MD5(elralorServerAps + elralorServerTokenLastTime.ToString("yyyyMMddHHmmss"));
                }
            }
        }

        /// <summary>Key and token of the chain head-office API.</summary>
        public class OfficeToken
        {
            public static string appKey = ConfigurationManager.AppSettings["OfficeAppKey"];
            private static string appSecret = ConfigurationManager.AppSettings["OfficeAppSecret"];
            private static DateTime lastTime = DateTime.Now.AddYears(-1);

            public static string Token
            {
                get
                {
                    if (lastTime.AddHours(2) < DateTime.Now)
                        lastTime = ServerTime(ChainServerUrl);
                    return Secret.MD5(appSecret + lastTime.ToString("yyyyMMddHHmmss"));
                }
            }
        }

        /// <summary>Key and token of the OA notice API, whose address the server CorpConfig gives.</summary>
        public class OaToken
        {
            public static string appKey = ConfigurationManager.AppSettings["OaAppKey"];
            private static string appSecret = ConfigurationManager.AppSettings["OaAppSecret"];

            public static string GetToken(string oaApiUrl)
            {
                return Secret.MD5(appSecret + ServerTime(oaApiUrl).ToString("yyyyMMddHHmmss"));
            }
        }

        /// <summary>The server's clock (api/Sys/GetSysTime), or this machine's when the server does not answer.</summary>
        private static DateTime ServerTime(string baseUrl)
        {
            BackResult<DateTime?> back;
            if (!string.IsNullOrWhiteSpace(baseUrl)
                && WebHelper.Instrance.RequestGetDataShaderJson(baseUrl + "/api/Sys/GetSysTime", out back)
                && back != null && back.Data.HasValue)
                return back.Data.Value;
            return DateTime.Now;
        }
    }
}
