/*
 * Request wrapper and payload for a batch query, serialized with Newtonsoft.Json so that the
 * payload nests under a "data" key.
 */
using Newtonsoft.Json;

namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangDongRequest
{
    public class BatchQueryRequest
    {
        /// <summary>
        /// Renames the property so the payload is written under "data" instead of the C# property
        /// name.
        /// </summary>
        [JsonProperty("data")]
        public BatchQueryData BatchQueryData { get; set; }
    }
    /// <summary>
    /// JsonProperty gives each renamed field its snake_case wire name; chrg_bchno already has that
    /// form, so it has no attribute.
    /// </summary>
    public class BatchQueryData
    {
        /// <summary>
        /// 就诊ID
        /// </summary>
        [JsonProperty("mdtrt_id")]
        public string MedicalTreatmentId { get; set; }
        /// <summary>
        /// 收费批次号
        /// </summary>
        public string chrg_bchno { get; set; }
        /// <summary>
        /// 人员编号
        /// </summary>
        [JsonProperty("psn_no")]
        public string PersonNo { get; set; }




    }
}
