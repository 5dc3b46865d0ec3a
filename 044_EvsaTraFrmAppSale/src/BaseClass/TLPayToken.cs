/*
 * Keeps a shared bearer token for the pay API in static fields and requests a new one from the
 * configured PayApiUrl whenever the cached token is blank or more than ten minutes old.
 */
using System;

namespace Evsatra.Frm.AppSale.BaseClass
{
    /// <summary>
    /// 通联支付token
    /// </summary>
    public class TLPayToken
    {
        /// <summary>
        /// Starts a year in the past, so the age check treats the first read as expired even before
        /// the blank-token check applies.
        /// </summary>
        private static DateTime elralorServerTokenLastTime = DateTime.Now.AddYears(-1);

        private static string _token;
        public static string Token
        {
            get
            {
                // Example: a token fetched at 9:00 and read at 9:11 fails the ten-minute test and
                // triggers a new request.
                if (elralorServerTokenLastTime.AddMinutes(10)< DateTime.Now || string.IsNullOrWhiteSpace(_token))
                {
                    InitialElralorTLPayToken();
                }
                return _token;
            }
        }

        private static void InitialElralorTLPayToken()
        {
            string uri = GlobalSale.GetInstance().ServerCorpConfig?.PayApiUrl + "/api/Authentication/RequestToken";

            string postData = "{\"username\": \"" + GlobalSale.GetInstance().CorpInfo.CorpCode + "\","
                                + "\"customerid\": \"" + GlobalSale.GetInstance().ServerCorpConfig.PayCustomerId + "\""
                                + "}";
            ResponseModel<string> model;
            WebHelper.Instrance.RequestPostDataShaderJson<ResponseModel<string>>(uri, postData, out model, "utf-8", null, "application/json");

            // If the request returns no rows, the old token and timestamp stay as they are, so the
            // next read tries again.
            if (model?.rows != null)
            {
                elralorServerTokenLastTime = DateTime.Now;
                _token = "Bearer " + model.rows;
            }
        }
    }
}
