/*
 * Wraps the sale client's HTTP calls to several back-end services: print templates, corp info and
 * config, CCB payment, SMS, chain stock and goods lookups, screen ads, a platform user check,
 * remote prescriptions and a local ID card reader. Each method builds a URL from a base address in
 * ApiBase, in the shared GlobalSale server config or in a parameter. It sends the request through
 * WebHelper.Instrance with Key and Token headers and returns true only when the parsed reply
 * carries that service's success code. BackResult replies are checked on ResultCode, mostly "200",
 * and ResponseModel replies on errorCode "00"; where there is an out parameter, it holds the
 * parsed reply.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Windows.Forms;
using Evsatra.Frm.AppSale.BaseClass.Entity;
using Evsatra.Frm.AppSale.BaseClass.Rcp;
using EvsaTra.Frm.Utility;


namespace Evsatra.Frm.AppSale.BaseClass
{
    public class ApiServer
    {
        /// <summary>
        /// Same escaping as the payment class: null gives an empty value, and reserved characters
        /// such as &amp; or = are percent-encoded so they stay inside one argument.
        /// </summary>
        private static string UrlArg(string value)
        {
            return value == null ? "" : System.Uri.EscapeDataString(value);
        }

        /// <summary>
        /// Reads one page of print templates with a GET, with pageIndex and pageSize sent as plain
        /// numbers.
        /// </summary>
        public static bool GetPrintTemplateList(string keyword, int pageIndex, int pageSize, out BackResult<int, List<FastreportTemplete>> backResult)
        {
            string url = $@"{ApiBase.PrintTemplateUrl}/api/ElralorMainApi/GetFastreportTempletes?keyword={UrlArg(keyword)}&pageIndex={pageIndex}&pageSize={pageSize}";
            if (WebHelper.Instrance.RequestGetDataShaderJson(url, out backResult, "utf-8", new Dictionary<string, string>()
            {
                {"Key",ApiBase.Token.ElralorServerApk },
                {"Token",ApiBase.Token.ElralorServerToken},
            }))
            {
                // Data here is the int half of the result and must be above zero, so a search that
                // matches nothing returns false even with code 200.
                if (backResult != null && backResult.ResultCode == "200" && backResult.Data > 0)
                {
                    return true;
                }
            }
            return false;
        }

        public static bool GetSysCorpInfo(string regCode, out BackResult<JXC_S_CorpInfo> backResult)
        {
            string url = ApiBase.ElralorServerUrl + $"/api/CxShop/GetSysConfigInfoIdByCorpInfo?regCode={UrlArg(regCode)}";
            if (WebHelper.Instrance.RequestGetDataShaderJson(url, out backResult, "utf-8", new Dictionary<string, string>()
            {
                {"Key",ApiBase.Token.ElralorServerApk },
                {"Token",ApiBase.Token.ElralorServerToken},
            }))
            {
                // Only the code is checked; unlike GetCorpConfig, a 200 reply whose Data is null
                // still counts as success.
                if (backResult != null && backResult.ResultCode == "200")
                {
                    return true;
                }
            }
            return false;
        }
        public static bool GetCorpConfig(string regCode, out BackResult<CorpConfig> backResult)
        {
            string url = ApiBase.ElralorServerUrl + $"/api/ElralorMainApi/GetCorpConfig?regCode={UrlArg(regCode)}";
            if (WebHelper.Instrance.RequestGetDataShaderJson(url, out backResult, "utf-8", new Dictionary<string, string>()
            {
                {"Key",ApiBase.Token.ElralorServerApk },
                {"Token",ApiBase.Token.ElralorServerToken},
            }))
            {
                // Data must be present as well, so callers can use backResult.Data directly after
                // a true return.
                if (backResult != null && backResult.ResultCode == "200" && backResult.Data != null)
                {
                    return true;
                }
            }
            return false;
        }
        #region 建设银行支付
        public static bool CCBScanCodePay(PayMember member, out ResponseModel backResult)
        {
            // The CCB calls put no arguments in the URL: the whole request object is serialized to
            // JSON as the body, and the Token header carries PayCatch.PayToken instead of the
            // server token.
            string url = $@"{GlobalSale.GetInstance().ServerCorpConfig?.PayApiUrl}/Api/CBCPay/CCBScanCodePay";

            string param = Newtonsoft.Json.JsonConvert.SerializeObject(member);
            if (WebHelper.Instrance.RequestPostDataShaderJson(url, param, out backResult, "utf-8", new Dictionary<string, string>()
            {
                {"Key",ApiBase.Token.ElralorServerApk },
                {"Token",PayCatch.PayToken},
            }))
            {
                // CCB replies count as accepted only with errorCode "00".
                if (backResult != null && backResult.errorCode == "00")
                    return true;
            }
            return false;

        }
        /// <summary>
        /// Same call shape as CCBScanCodePay, but it takes an OrderPay and calls the QR code
        /// endpoint.
        /// </summary>
        public static bool CCBGetQRCodePay(OrderPay member, out ResponseModel backResult)
        {
            string url = $@"{GlobalSale.GetInstance().ServerCorpConfig?.PayApiUrl}/Api/CBCPay/GetQRCodeUrl";
            string param = Newtonsoft.Json.JsonConvert.SerializeObject(member);
            if (WebHelper.Instrance.RequestPostDataShaderJson(url, param, out backResult, "utf-8", new Dictionary<string, string>()
            {
                {"Key",ApiBase.Token.ElralorServerApk },
                {"Token",PayCatch.PayToken},
            }))
            {
                if (backResult != null && backResult.errorCode == "00")
                    return true;
            }
            return false;
        }
        /// <summary>
        /// Sends the same PayMember shape as the scan-pay call, to the result query endpoint.
        /// </summary>
        public static bool CCBQueryPayResult(PayMember member, out ResponseModel backResult)
        {
            string url = $@"{GlobalSale.GetInstance().ServerCorpConfig?.PayApiUrl}/Api/CBCPay/QueryPayResult";
            string param = Newtonsoft.Json.JsonConvert.SerializeObject(member);
            if (WebHelper.Instrance.RequestPostDataShaderJson(url, param, out backResult, "utf-8", new Dictionary<string, string>()
            {
                {"Key",ApiBase.Token.ElralorServerApk },
                {"Token",PayCatch.PayToken},
            }))
            {
                if (backResult != null && backResult.errorCode == "00")
                    return true;
            }
            return false;
        }
        #endregion

        /// <summary>
        /// The SMS base address comes from the caller rather than from shared config.
        /// </summary>
        public static bool SendSMS(SmsInfo smsInfo,string smsUrl, out BackResult backResult)
        {
            string url = smsUrl + "/api/SmsSend/SmsMsgSend";
            string param = Newtonsoft.Json.JsonConvert.SerializeObject(smsInfo);
            if (WebHelper.Instrance.RequestPostDataShaderJson(url, param, out backResult, "utf-8", new Dictionary<string, string>()
            {
                {"Key",ApiBase.Token.ElralorServerApk },
                {"Token",PayCatch.PayToken}
            }))
            {
                // This service signals success with ResultCode "1", not the "200" used by the
                // other BackResult calls.
                if (backResult != null && backResult.ResultCode =="1")
                    return true;
            }
            return false;
        }



        #region 连锁总部
        public static bool QueryGoodStockChain(JXC_Good_BaseInfo baseInfo, out BackResult<System.Data.DataTable> backResult)
        {
            // The shop's corp code and the good's code and name go in the query with keyWord left
            // empty, and the same good is also sent as a JSON body. The literal text syl is placed
            // before the escaped code, so a good code X is sent as sylX.
            string url = GlobalSale.GetInstance().ServerCorpConfig?.ApiUrlChain + $"/Api/Chain/GetChainShopStorage?regCode={ UrlArg(GlobalSale.GetInstance().CorpInfo.CorpCode)}&goodcode=syl{UrlArg(baseInfo.GoodCode)}&goodName={UrlArg(baseInfo.GoodName)}&keyWord=";
            string param = Newtonsoft.Json.JsonConvert.SerializeObject(baseInfo);
            if (WebHelper.Instrance.RequestPostDataShaderJson(url, param, out backResult, "utf-8", new Dictionary<string, string>()
            {
                {"Key",ApiBase.OfficeToken.appKey },
                {"Token",ApiBase.OfficeToken.Token}
            }))
            {
                if (backResult != null && backResult.ResultCode == "200")
                    return true;
            }
            return false;
        }
        public static bool QueryGoodStockChainByKeyword(string keyword, JXC_Good_BaseInfo baseInfo, out BackResult<System.Data.DataTable> backResult)
        {
            // Same endpoint with the opposite split: the good code and name are empty, only
            // keyWord is filled, and the body is empty.
            string url = GlobalSale.GetInstance().ServerCorpConfig?.ApiUrlChain + $"/Api/Chain/GetChainShopStorage?regCode={ UrlArg(GlobalSale.GetInstance().CorpInfo.CorpCode)}&goodcode=&goodName=&keyWord={ UrlArg(keyword)}";
            string param = "";
            if (WebHelper.Instrance.RequestPostDataShaderJson(url, param, out backResult, "utf-8", new Dictionary<string, string>()
            {
                {"Key",ApiBase.OfficeToken.appKey },
                {"Token",ApiBase.OfficeToken.Token}
            }))
            {
                if (backResult != null && backResult.ResultCode == "200")
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Uses a different base address, ElralorXcxApiUrl, and wraps the table in a ResponseModel,
        /// so success is errorCode "00" rather than ResultCode "200". The literal syl is joined to
        /// Style before escaping, which gives the same text as escaping afterwards because those
        /// letters need no encoding.
        /// </summary>
        public static bool QueryGoodChain(JXC_Good_BaseInfo baseInfo, out ResponseModel<System.Data.DataTable> backResult)
        {
            string url = GlobalSale.GetInstance().ServerCorpConfig?.ElralorXcxApiUrl + $"/Api/ElralorBaseInfoApi/GetShopsStorage?regCode={ UrlArg(GlobalSale.GetInstance().CorpInfo.CorpCode)}&goodName={UrlArg(baseInfo.GoodName)}&style={UrlArg("syl" + baseInfo.Style)}&factory={UrlArg(baseInfo.Factory)}";
            string param = Newtonsoft.Json.JsonConvert.SerializeObject(baseInfo);
            if (WebHelper.Instrance.RequestPostDataShaderJson(url, param, out backResult, "utf-8", new Dictionary<string, string>()
            {
                {"Key",ApiBase.OfficeToken.appKey },
                {"Token",ApiBase.OfficeToken.Token}
            }))
            {
                if (backResult != null && backResult.errorCode == "00")
                    return true;
            }
            return false;
        }
        public static bool QueryGoodChainByKeyword(string keyword, JXC_Good_BaseInfo baseInfo, out ResponseModel<System.Data.DataTable> backResult)
        {
            // Keyword form of the store lookup: only the corp code and keyword go in the query,
            // while baseInfo is still sent as the JSON body.
            string url = GlobalSale.GetInstance().ServerCorpConfig?.ElralorXcxApiUrl + $"/Api/ElralorBaseInfoApi/GetShopsStorageByKeyWord?regCode={ UrlArg(GlobalSale.GetInstance().CorpInfo.CorpCode)}&keyWord={UrlArg(keyword)}";
            string param = Newtonsoft.Json.JsonConvert.SerializeObject(baseInfo);
            if (WebHelper.Instrance.RequestPostDataShaderJson(url, param, out backResult, "utf-8", new Dictionary<string, string>()
            {
                {"Key",ApiBase.OfficeToken.appKey },
                {"Token",ApiBase.OfficeToken.Token}
            }))
            {
                if (backResult != null && backResult.errorCode == "00")
                    return true;
            }
            return false;
        }

        /// <summary>
        /// 301,连锁修改商品编码
        /// </summary>
        /// <param name="goodcode"></param>
        /// <param name="goodbarcode"></param>
        /// <returns></returns>
        public static bool SetChainGoodbarcode(string goodcode, string goodbarcode, out BackResult backResult)
        {
            // Targets ApiBase.ChainServerUrl rather than the chain address in the server config,
            // names the corp argument corpCode, and signs the request with the pay token.
            string url = ApiBase.ChainServerUrl + $"/Api/Chain/SetGoodBarCode?corpCode={ UrlArg(GlobalSale.GetInstance().CorpInfo.CorpCode)}&goodCode={UrlArg(goodcode)}&barCode={UrlArg(goodbarcode)}";
            string param = "";
            if (WebHelper.Instrance.RequestPostDataShaderJson(url, param, out backResult, "utf-8", new Dictionary<string, string>()
            {
                {"Key",ApiBase.Token.ElralorServerApk},
                {"Token",PayCatch.PayToken},
            }))
            {
                if (backResult != null && backResult.ResultCode == "200")
                    return true;
            }
            return false;
        }
        #endregion

        #region 获取AD
        public static bool GetViceScreenAD(string regCode, out BackResult<List<ElralorViceScreenAD>> backResult)
        {
            // A POST with an empty body and the corp code in the query; an empty but non-null list
            // still counts as success.
            string url = ApiBase.ElralorServerUrl + $"/api/ElralorMainApi/GetViceScreenAD?regCode={UrlArg(regCode)}";
            if (WebHelper.Instrance.RequestPostDataShaderJson(url, "", out backResult, "utf-8", new Dictionary<string, string>()
            {
                {"Key",ApiBase.Token.ElralorServerApk },
                {"Token",ApiBase.Token.ElralorServerToken},
            }))
            {
                if (backResult != null && backResult.ResultCode == "200" && backResult.Data != null)
                {
                    return true;
                }
            }
            return false;
        }
        #endregion

        public static bool VerificationPlatformUser(string loginName, string pwd, out ResponseModel<PlatformUser> backResult)
        {
            // The login name and password are escaped into the query and the body is empty. A true
            // return means the service answered with errorCode "00", and the user is in
            // backResult.
            string url = GlobalSale.GetInstance().ServerCorpConfig?.RemoteRcpUrl + $"/Api/ElralorRemoteRcpApi/GetPlatformUser?regCode={ UrlArg(GlobalSale.GetInstance().CorpInfo.CorpCode)}&loginName={UrlArg(loginName)}&pwd={UrlArg(pwd)}";
            string param = "";
            if (WebHelper.Instrance.RequestPostDataShaderJson(url, param, out backResult, "utf-8", new Dictionary<string, string>()
            {
                {"Key",ApiBase.OfficeToken.appKey },
                {"Token",ApiBase.OfficeToken.Token}
            }))
            {
                if (backResult != null && backResult.errorCode=="00")
                    return true;
            }
            return false;
        }

        #region 处方管理

        public static bool GetRemoteRcpListAndDetails(RemoteRcpParam model, out ResponseModel<List<RemoteRcpModel>> backResult)
        {
            // The filter object goes as the JSON body, and the prescriptions with their details
            // come back in backResult.
            string url = GlobalSale.GetInstance().ServerCorpConfig.RemoteRcpUrl + $@"/api/ElralorRemoteRcpApi/GetRemoteRcpListAndDetails";
            string param = Newtonsoft.Json.JsonConvert.SerializeObject(model);
            if (WebHelper.Instrance.RequestPostDataShaderJson(url, param, out backResult, "utf-8", new Dictionary<string, string>()
            {
                {"Key",ApiBase.Token.ElralorServerApk },
                {"Token",ApiBase.Token.ElralorServerToken},
            }))
            {
                if (backResult != null && backResult.errorCode == "00")
                {
                    return true;
                }
            }
            return false;
        }

        public static bool RcpSetPicked(long rcpId)
        {
            // The id and the flag are sent twice, once in the query and once in the JSON body.
            string url = $@"{GlobalSale.GetInstance().ServerCorpConfig.RemoteRcpUrl}/api/ElralorRemoteRcpApi/RcpIsPicked?id={rcpId}&isPicked=true";
            string param = Newtonsoft.Json.JsonConvert.SerializeObject(new { id = rcpId, isPicked = true });
            if (WebHelper.Instrance.RequestPostDataShaderJson(url, param, out ResponseModel<bool> backResult, "utf-8", new Dictionary<string, string>()
            {
                {"Key",ApiBase.Token.ElralorServerApk },
                {"Token",ApiBase.Token.ElralorServerToken},
            }))
            {
                // rows holds the server's bool answer, so errorCode "00" alone is not enough and
                // the update must also report true. The reply stays local to this method, so
                // callers see only the bool.
                if (backResult != null && backResult.errorCode == "00" && backResult.rows)
                {
                    return true;
                }
            }
            return false;
        }

        public static bool RcpSetPrinted(long rcpId)
        {
            // Same pattern as RcpSetPicked, but for the printed flag.
            string url = $@"{GlobalSale.GetInstance().ServerCorpConfig.RemoteRcpUrl}/api/ElralorRemoteRcpApi/RcpIsPrinted?id={rcpId}&isPrinted=true";
            string param = Newtonsoft.Json.JsonConvert.SerializeObject(new { id = rcpId, isPrinted = true });
            if (WebHelper.Instrance.RequestPostDataShaderJson(url, param, out ResponseModel<bool> backResult, "utf-8", new Dictionary<string, string>()
            {
                {"Key",ApiBase.Token.ElralorServerApk },
                {"Token",ApiBase.Token.ElralorServerToken},
            }))
            {
                if (backResult != null && backResult.errorCode == "00" && backResult.rows)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 处方审核
        /// </summary>
        /// <param name="rcpGuid"></param>
        /// <param name="auditState"></param>
        /// <param name="backResult"></param>
        /// <returns></returns>
        public static bool RcpAuditByRcpGuid(string rcpGuid, int auditState, out ResponseModel<bool> backResult)
        {
            // auditState goes in as a number. Unlike the picked and printed calls, success needs
            // only errorCode "00", and the bool in rows is left in backResult for the caller.
            string url = $@"{GlobalSale.GetInstance().ServerCorpConfig.RemoteRcpUrl}/api/ElralorRemoteRcpApi/RcpAuditByGuid?rcpGuid={UrlArg(rcpGuid)}&auditState={auditState}";
            string param = "";
            if (WebHelper.Instrance.RequestPostDataShaderJson(url, param, out backResult, "utf-8", new Dictionary<string, string>()
            {
                {"Key",ApiBase.Token.ElralorServerApk },
                {"Token",ApiBase.Token.ElralorServerToken},
            }))
            {
                if (backResult != null && backResult.errorCode == "00")
                {
                    return true;
                }
            }
            return false;
        }

        #endregion

        /// <summary>
        /// Reads ID card data with a GET from a service on the local machine and returns the parsed
        /// object, or null when the call fails or nothing is parsed.
        /// </summary>
        public static KaerIDCardInfo ReadIDInfo()
        {
            string url = "http://127.0.0.1:6045/readIDCard";
            if (WebHelper.Instrance.RequestGetDataShaderJson(url, out KaerIDCardInfo backResult, "utf-8", new Dictionary<string, string>()
            {
                {"Key","" },
                {"Token","" },
            }))
            {
                // No result code is checked here: any non-null parsed object is returned as is.
                if (backResult != null)
                {
                    return backResult;
                }
            }
            return null;
        }


    }
}
