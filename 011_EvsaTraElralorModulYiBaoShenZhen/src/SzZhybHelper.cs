/*
 * Sends remind and audit calls to the service at SzybConfig.ZhybUrl, each through Request, which
 * returns the parsed ZhybBackParam or null.
 */
using System.Web;
using Newtonsoft.Json;
using EvsaTra.Elralor.Modul.YiBao.Log;
using EvsaTra.Elralor.Modul.YiBao.ShenZhen.Busi;
using EvsaTra.Elralor.Modul.YiBao.ShenZhen.Entity;
using EvsaTra.Elralor.Modul.YiBao.Utility;

namespace EvsaTra.Elralor.Modul.YiBao.ShenZhen
{
    public class SzzhybHelper
    {
        /// <summary>
        /// 稽核查询
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public static ZhybBackParam Remind(RemindParam model)
        {
            return Request(model, "remind");
        }
        /// <summary> 
        /// 稽核审核
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public static ZhybBackParam Audit(AuditParam model)
        {
            return Request(model, "audit");
        }

        private static ZhybBackParam Request<D>(D data, string type)
        {
            var json = JsonConvert.SerializeObject(data);

            // The token, the call type and the JSON payload are all URL-encoded into the query
            // string; the same JSON is also posted as the body below.
            var url = $"http://{SzybConfig.ZhybUrl}/mhis-fwa-platform/public?auth_token={HttpUtility.UrlEncode(SzybConfig.Token)}&public_type={HttpUtility.UrlEncode(type)}&content={HttpUtility.UrlEncode(json)}";

            // The log line repeats the URL with the token replaced by *** and with the type and
            // JSON left unencoded.
            LogHelper.Info($"http://{SzybConfig.ZhybUrl}/mhis-fwa-platform/public?auth_token=***&public_type={type}&content={json}");
            var isOk = WebHelper.Instrance.RequestPostDataShaderJson(url, json, out ZhybBackParam back);
            if (!isOk)
            {
                // Transport failure returns null; a blank or unparsable reply also ends as null
                // through the out value.
                return null;
            }
            return back;
        }
    }
}
