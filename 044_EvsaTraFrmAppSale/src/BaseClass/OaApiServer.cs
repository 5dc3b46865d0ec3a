/*
 * Serializes the notice parameters to JSON and posts them to the configured OA API base URL plus a
 * fixed path, sending AppId and a Token fetched for that same base URL as headers.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using EvsaTra.Frm.Utility;
using EvsaTra.Elralor.Data.Sync.Client;

namespace Evsatra.Frm.AppSale.BaseClass
{
    public class OaApiServer
    {
        public static bool SendNotice(Evsatra.Frm.AppSale.BaseClass.Entity.OaWxNoticeSendParam sendInfo, out ResponseBack backResult)
        {
            var oaApiUrl = GlobalSale.GetInstance().ServerCorpConfig.OaApiUrl;
            var url = oaApiUrl + "/api/ElralorShopOaApi/";
            var data = JsonConvert.SerializeObject(sendInfo);

            var b = WebHelper.Instrance.RequestPostDataShaderJson<ResponseBack>(url, data, out backResult,"utf-8", new Dictionary<string, string>()
                {
                    { "AppId",ApiBase.OaToken.appKey},
                    { "Token",ApiBase.OaToken.GetToken(oaApiUrl) } 
                }, "text/json");
            // True only when the request succeeded and the parsed response's Code is "00";
            // otherwise false, with backResult still handed back.
            if (b && backResult != null)
            {
                if (backResult.Code == "00")
                    return true;
            }
            return false;
        }

    }
}
