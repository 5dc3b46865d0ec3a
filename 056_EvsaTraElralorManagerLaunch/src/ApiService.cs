/*
 * Wraps three GET calls to the server API and reduces each BackResult reply to a bool. Each call
 * builds a query-string URL from the caller's base URL and registration code and sends the key and
 * the current ElralorServerToken as headers. Reading ElralorServerToken may first make its own
 * network call to refresh the server time. A call counts as successful only when the request
 * reports success, a reply was parsed and ResultCode equals the string "200".
 */
using System.Collections.Generic;
using EvsaTra.Elralor.Data.Sync.Client.Utility;

namespace EvsaTra.Elralor.Manager.Launch {
    public class ApiService {
        /// <summary>
        /// 获取当前企业的运行配置的一些信息
        /// </summary>
        /// <param name="regCode"></param>
        /// <param name="ElralorServerUrl"></param>
        /// <param name="backResult"></param>
        /// <returns></returns>
        public static bool GetCorpConfig(string regCode, string ElralorServerUrl, out BackResult<CorpConfig> backResult) {
            // The base URL comes from the parameter, not from ApiBase, so the caller chooses which
            // server is asked.
            string url = ElralorServerUrl + "/api/ElralorMainApi/GetCorpConfig?regCode=" + regCode;
            bool flag = WebHelper.Instrance.RequestGetDataShaderJson<BackResult<CorpConfig>>(
                url,
                out backResult,
                "utf-8",
                new Dictionary<string, string> { { "Key", ApiBase.Token.ElralorServerApk }, { "Token", ApiBase.Token.ElralorServerToken } },
                "text/json");
            // The out value is still handed back when this returns false, so a caller can read Msg
            // after a non-200 ResultCode.
            if (flag != false && backResult != null && backResult.ResultCode == "200" && backResult.Data != null) {
                return true;
            }
            return false;
        }
        /// <summary>
        /// 重置企业升级标记为否
        /// </summary>
        /// <param name="regCode"></param>
        /// <param name="ElralorServerUrl"></param>
        /// <param name="version"></param>
        /// <returns></returns>
        public static bool SetUpgradeFlag(string regCode, string ElralorServerUrl,string version) {
            // flag=0 and category=1 are fixed, so this call can only clear the flag for the given
            // version and never set it.
            string url = ElralorServerUrl + "/api/ElralorMainApi/SetUpgradeFlag?regCode=" + regCode + "&version="+ version + "&flag=0&category=1";
            BackResult<bool> backResult;
            bool flag = WebHelper.Instrance.RequestGetDataShaderJson<BackResult<bool>>(
                url,
                out backResult,
                "utf-8",
                new Dictionary<string, string> { { "Key", ApiBase.Token.ElralorServerApk }, { "Token", ApiBase.Token.ElralorServerToken } },
                "text/json");
            if (flag != false && backResult != null && backResult.ResultCode == "200") {
                // This returns the server's own boolean, so a 200 reply whose Data is false still
                // yields false.
                return backResult.Data;
            }
            return false;
        }
        /// <summary>
        /// 立即发起登录通知
        /// </summary>
        /// <param name="regCode"></param>
        /// <param name="ElralorServerUrl"></param>
        /// <returns></returns>
        public static bool SetLoginInfo(string regCode, string ElralorServerUrl,string mainAppVersion = "0.0.0.1") {
            string url = ElralorServerUrl + "/api/ElralorPlatformApi/SetActiveClient?regCode=" + regCode + "&regType=21&appVersion=" + mainAppVersion;
            BackResult<bool> backResult;
            bool flag = WebHelper.Instrance.RequestGetDataShaderJson<BackResult<bool>>(
                url,
                out backResult,
                "utf-8",
                new Dictionary<string, string> { { "Key", ApiBase.Token.ElralorServerApk }, { "Token", ApiBase.Token.ElralorServerToken } },
                "text/json");
            if (flag != false && backResult != null && backResult.ResultCode == "200") {
                return backResult.Data;
            }
            return false;
        }

    }
}
