/*
 * Posts JSON requests to the service at SzybConfig.YbUrl and builds transaction serial numbers
 * from the hospital code and the database time.
 */
using Newtonsoft.Json;
using System;
using EvsaTra.Elralor.Modul.YiBao.Log;
using EvsaTra.Elralor.Modul.YiBao.ShenZhen.Busi;
using EvsaTra.Elralor.Modul.YiBao.Utility;

namespace EvsaTra.Elralor.Modul.YiBao.ShenZhen
{
    public class SzYbHelper
    {
        public static B RequstYb<B, D>(D data, string url = "") where B : class, new()
        {
            var json = JsonConvert.SerializeObject(data);
            // A blank url falls back to the transData path on the host taken from
            // SzybConfig.YbUrl, which Initial must have set.
            if (string.IsNullOrWhiteSpace(url))
            {
                url = $"http://{SzybConfig.YbUrl}/szsi-portal/transData";
            }
            LogHelper.Info(url);
            LogHelper.Info(json);
            var isOk = WebHelper.Instrance.RequestPostDataShaderJson(url, json, out B back);
            if (!isOk)
            {
                // On transport failure the caller gets an empty new B rather than null; a
                // successful call with a blank or unparsable body still returns null.
                return new B();
            }
            LogHelper.Info("RequstYb back:" + JsonConvert.SerializeObject(back));
            return back;
        }

        /// <summary>
        /// 生成流水号
        /// </summary>
        /// <param name="transTime"></param>
        /// <returns></returns>
        public static string GetSerialNum(out DateTime transTime)
        {
            transTime = DbCommonHelper.GetSysTime();
            // The middle part is the eight-digit yyyyMMdd of transTime, and transTime is handed
            // back so the caller holds the same moment the number was built from.
            return SzybConfig.HospitalCode + transTime.ToString("yyyyMMdd") + DbCommonHelper.GetSerialCode();
        }
    }
}
