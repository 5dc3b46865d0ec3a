/*
 * Wraps one TreatmentData2201 under data; Newtonsoft.Json binds that class's readable property
 * names to snake_case keys.
 */
using Newtonsoft.Json;

namespace EvsaTra.Elralor.YiBao.Std.Entity.SiChuanResponse
{
    public class TreatmentDataResponse2201
    {
        public TreatmentData2201 data { get; set; }
    }
    
    public class TreatmentData2201
    {
        /// <summary>
        /// Read and written as "mdtrt_id", not as MedicalTreatmentId.
        /// </summary>
        [JsonProperty("mdtrt_id")]
        public string MedicalTreatmentId { get; set; }
        [JsonProperty("psn_no")]
        public string PersonNumber { get; set; }
        [JsonProperty("ipt_otp_no")]
        public string InpatientOutpatientNo { get; set; }
    }

}
