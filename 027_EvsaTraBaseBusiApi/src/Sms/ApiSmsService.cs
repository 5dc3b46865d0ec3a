/*
 * Asks a remote SMS service for its current time and falls back to the local clock whenever the
 * call, the reply or its parsing fails.
 */
using System;
using System.Collections.Generic;
using EvsaTra.Elralor.Data.Sync.Client.Utility;

namespace EvsaTra.Base.Busi.Api.Sms
{
    public class ApiSmsService
    {
        /// <summary>
        /// 获取短信平台时间
        /// </summary>
        /// <returns></returns>
        public static System.DateTime GetDateTime()
        {
            string srt = "http://smsapi.sms-platform.example/api/Phone/QueryServerDate";
            Dictionary<string, string> dic;
            bool ok = WebHelper.Instrance.RequestPostDataShaderJson(srt, "", out dic, "utf-8", null, "application/x-www-form-urlencoded");
            if (!ok || dic == null)
            {
                return DateTime.Now;
            }
            try
            {
                // The reply must carry errorMsg "success" and a non-blank rows value. A missing
                // key or an unparsable date throws, and the catch turns that into the local time
                // as well.
                if (dic["errorMsg"] != "success" || string.IsNullOrWhiteSpace(dic["rows"]))
                {
                    return DateTime.Now;
                }
                return Convert.ToDateTime(dic["rows"]);
            }
            catch
            {
                return DateTime.Now;
            }
        }


    }
}
