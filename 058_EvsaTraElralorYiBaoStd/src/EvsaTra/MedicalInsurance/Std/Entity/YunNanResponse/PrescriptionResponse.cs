/*
 * Through Newtonsoft.Json, the key "data" maps to PrescriptionData, and the nested key "hi_rxno"
 * maps to InsuranceRxNo.
 */
using Newtonsoft.Json;

namespace EvsaTra.MedicalInsurance.Std.Entity.YunNanResponse
{
    public class PrescriptionResponse
    {
        [JsonProperty("data")]
        public data7101 PrescriptionData { get; set; }
    }

    public class data7101 
    {
        [JsonProperty("hi_rxno")]
        public string InsuranceRxNo { get; set; }
    }
}
