/*
 * Query request that reuses ChargeQueryData as its "data" payload.
 */
using Newtonsoft.Json;

namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangDongRequest
{
    public class ServiceQueryRequest
    {
        [JsonProperty("data")]
        public ChargeQueryData ServiceQueryData { get; set; }
    }
}
