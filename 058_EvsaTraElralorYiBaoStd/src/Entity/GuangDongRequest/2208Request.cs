/*
 * Request wrapper and payload for cancelling a settlement, identified by settlement ID, treatment
 * ID and person number, and serialized under a "data" key.
 */
using Newtonsoft.Json;

namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangDongRequest
{
    public class SettlementCancelRequest
    {
        /// <summary>
        /// Without this attribute the payload would serialize as SettlementCancelData rather than
        /// "data".
        /// </summary>
        [JsonProperty("data")]
        public SettlementCancelData SettlementCancelData { get; set; }
    }

    /// <summary>
    /// setl_id carries no attribute because its property name is already the wire name.
    /// </summary>
    public class SettlementCancelData
    {
        /// <summary>
        /// 结算ID
        /// </summary>
        public string setl_id { get; set; }
        /// <summary>
        /// 就诊ID
        /// </summary>
        [JsonProperty("mdtrt_id")]
        public string MedicalTreatmentId { get; set; }
        /// <summary>
        /// 人员编号
        /// </summary>
        [JsonProperty("psn_no")]
        public string PersonNo { get; set; }
    }
}
