/*
 * Posts the session token, registration code and name to the Ip/SetCorpLocation endpoint and
 * returns WebHelper's result, with the reply in backResult.
 */
using EvsaTra.Elralor.Data.Sync.Client.Utility;
namespace EvsaTra.Base.Busi.Api.IP
{
    public class ApiIp
    {
        public static bool SetCorpLocation(string regCode, string regName, out BackResult backResult)
        {
            string url = $"{ApiBase.ApiUrl}/Ip/SetCorpLocation";
            string postParam = $"token={Settings.Token}&regCode={regCode}&regName={regName}";
            return WebHelper.Instrance.RequestPostDataShaderJson<BackResult>(url, postParam, out backResult);
        }
    }
}
