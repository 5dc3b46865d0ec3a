/*
 * Registration reply in which Data wraps three string identifiers, each mapped from a snake_case
 * JSON key through JsonProperty.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangXiResponse
{
    using Newtonsoft.Json;

    /// <summary>
    /// 医疗就诊普通门诊挂号 
    /// </summary>
    public class _2201Response
    {
        /// <summary>
        /// This property has no JsonProperty, so the Data key binds by property name, which
        /// Newtonsoft matches case-insensitively.
        /// </summary>
        public _2201ResData Data { get; set; }

    }

    public class _2201ResData
    {
        [JsonProperty("mdtrt_id")]
        public string MedicalVisitId { get; set; }

        [JsonProperty("psn_no")]
        public string PersonNumber { get; set; }

        [JsonProperty("ipt_otp_no")]
        public string InpatientOtpNumber { get; set; }
    }
}
