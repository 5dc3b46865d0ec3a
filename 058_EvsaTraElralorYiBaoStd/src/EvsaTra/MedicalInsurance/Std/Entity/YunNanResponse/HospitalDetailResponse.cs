/*
 * Newtonsoft.Json maps HospitalDetail to the JSON key "data"; the property holds one result3102.
 */
using Newtonsoft.Json;
using EvsaTra.Elralor.YiBao.Std.Entity;

namespace EvsaTra.MedicalInsurance.Std.Entity.YunNanResponse
{
    public class HospitalDetailResponse
    {
        [JsonProperty("data")]
        public result3102 HospitalDetail { get; set; } 
    }
}
