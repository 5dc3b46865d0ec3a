/*
 * Reads the server endpoints lazily from app settings and builds the Key and Token header values
 * used by the server API calls. Each URL property caches its setting in a static field on the
 * first non-blank read, and PrintTemplateUrl reuses the ElralorServer setting.
 * Token.ElralorServerToken is an MD5 of the secret plus a server-supplied timestamp. That
 * timestamp is fetched from /api/Sys/GetSysTime whenever the cached time is more than two hours
 * old, so ElralorServerUrl must be configured before the token is first read.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using Evsatra.Base.Utility;
using EvsaTra.Elralor.Data.Sync.Client.Utility;

namespace EvsaTra.Elralor.Manager.Launch {
    public class ApiBase {
        private static string elralorServerUrl;
        private static string chainServerUrl;
        private static string _settlementUrl;
        private static string _PrintTemplateUrl;
        public static string ElralorServerUrl {
            get {
                // A blank cache is re-read on every access, so a missing setting costs a config
                // lookup each time and returns null.
                if (string.IsNullOrWhiteSpace(elralorServerUrl)) {
                    elralorServerUrl = ConfigurationManager.AppSettings["ElralorServer"];
                }
                return elralorServerUrl;
            }
        }
        public static string ChainServerUrl {
            get {
                if (string.IsNullOrWhiteSpace(chainServerUrl)) {
                    chainServerUrl = ConfigurationManager.AppSettings["ApiUrlChain"];
                }
                return chainServerUrl;
            }
        }
        public static string SettlementUrl {
            get {
                if (string.IsNullOrWhiteSpace(_settlementUrl)) {
                    _settlementUrl = ConfigurationManager.AppSettings["SettlementUrl"];
                }
                return _settlementUrl;
            }
        }
        public static string PrintTemplateUrl {
            get {
                if (string.IsNullOrWhiteSpace(_PrintTemplateUrl)) {
                    // There is no setting of its own for this property; it always mirrors the
                    // ElralorServer URL.
                    _PrintTemplateUrl = ApiBase.ElralorServerUrl;
                }
                return _PrintTemplateUrl;
            }
        }

        public class Token {
            private static DateTime tokenTime = DateTime.Now;
            /// <summary>
            /// This starts a year in the past, so the first ElralorServerToken read is already
            /// outside the two-hour window and fetches the server time.
            /// </summary>
            private static DateTime elralorServerTokenLastTime = DateTime.Now.AddYears(-1);
            public static string ElralorServerApk = "YOUR_API_KEY";
            private static string elralorServerAps = "YOUR_API_SECRET";
            private static readonly object SecretUtility;
            public static string ElralorServerToken {
                get {
                    //基础token 每2小时更新
                    if (elralorServerTokenLastTime.AddHours(2) < DateTime.Now) {
                        InitialElralorServerSysTime();
                    }
                    // The hash changes only when elralorServerTokenLastTime changes, so repeated
                    // reads within the two hours return the same token.
                    return Secret.MD5(elralorServerAps + elralorServerTokenLastTime.ToString("yyyyMMddHHmmss"));
                }
            }
            public static string PrintTemplateToken {
                get {
                    // The timestamp is fixed, so this token is the same on every call.
                    DateTime dt = DateTime.Parse("2018-10-09T09:54:11.3382603+08:00");
                    string str = elralorServerAps + dt.ToString("yyyyMMddHHmmss");
                    string encrypedStr = Secret.MD5(str);
                    return encrypedStr;
                }
            }
            private static void InitialElralorServerSysTime() {
                string url = ApiBase.ElralorServerUrl + "/api/Sys/GetSysTime";
                BackResult<DateTime> retVal;
                // Reading ElralorServerToken here would call this method again while the time is
                // still stale, so this header hashes the bare secret instead.
                WebHelper.Instrance.RequestGetDataShaderJson<BackResult<DateTime>>(url, out retVal, "utf-8",
                    new Dictionary<string, string> { { "Key", ElralorServerApk }, { "Token", Secret.MD5(elralorServerAps) } },
                    "application/x-www-form-urlencoded");
                // When the request fails, retVal is null and the old time is kept, so the next
                // token read tries again while the time is still stale.
                if (retVal != null) {
                    elralorServerTokenLastTime = retVal.Data;
                }
            }
        }
    }
}
