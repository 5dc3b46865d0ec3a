/*
 * Models a reply whose JSON "data" array is bound by a Newtonsoft.Json attribute to a list of
 * data5204 items.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace EvsaTra.Elralor.YiBao.Std.Entity.SiChuanResponse
{
    /// <summary>
    /// 2.10结算费用退费重传
    /// </summary>
    public class SiChuanDataListResponse
    {
        /// <summary>
        /// The attribute maps the JSON key "data" to this differently named property.
        /// </summary>
        [JsonProperty("data")]
        public List<data5204> DataItems { get; set; }
    }
}
