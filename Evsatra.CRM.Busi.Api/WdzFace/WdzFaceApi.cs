// Missing own code of 006, written from its callers (UcPassengerflow): calls of the passenger-flow cloud,
// each a JSON POST of its param to WdzFaceConfig.Url + path, the reply a BackResult<T>.
using System.Collections.Generic;
using Evsatra.CRM.Busi.Api.WdzFace.Params;
using Evsatra.CRM.Busi.Api.WdzFace.Result;
using Newtonsoft.Json;

namespace Evsatra.CRM.Busi.Api.WdzFace
{
    public static class WdzFaceApi
    {
        private static readonly IWeb Web = new WebServices();

        private static bool Post<T>(string path, object param, out BackResult<T> result)
        {
            // ResultState: the call itself went through; callers also check the reply's text
            bool ok = Web.RequestPostDataShaderJson(WdzFaceConfig.Url + path, JsonConvert.SerializeObject(param), out result, contentType: "application/json");
            result.ResultState = ok;
            return ok;
        }

        /// <summary>门店时段客流</summary>
        public static bool Fr3ShopDailyPassengers(Fr3ShopDailyPassengersParam param, out BackResult<List<Fr3ShopDailyPassengersResult>> result)
        {
            return Post("/fr3/shopDailyPassengers", param, out result);
        }

        /// <summary>设备日客流</summary>
        public static bool Fr3DailyPassengers(Fr3DailyPassengersParam param, out BackResult<Fr3DailyPassengersResult> result)
        {
            return Post("/fr3/dailyPassengers", param, out result);
        }

        /// <summary>男女人数</summary>
        public static bool GenderData(GenderDataParam param, out BackResult<GenderData> result)
        {
            return Post("/fr3/genderData", param, out result);
        }

        /// <summary>年龄段人数(年龄段-人数)</summary>
        public static bool AgeData(AgeDataParam param, out BackResult<Dictionary<string, int>> result)
        {
            return Post("/fr3/ageData", param, out result);
        }
    }
}
