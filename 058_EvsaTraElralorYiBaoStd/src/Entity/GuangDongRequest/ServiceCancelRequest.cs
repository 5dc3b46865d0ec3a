/*
 * Cancellation request that reuses RefundData as its "data" payload.
 */
using Newtonsoft.Json;

namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangDongRequest
{
   public class ServiceCancelRequest
    {
       [JsonProperty("data")]
       public RefundData ServiceCancelData { get; set; }
    }
}
