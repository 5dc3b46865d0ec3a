/*
 * Request envelope that nests one RefundData object in its data property.
 */
using Newtonsoft.Json;

namespace EvsaTra.Elralor.YiBao.Std.Entity.HuBeiRequest {
    public class Request2207 {
        public RefundData data { get; set; }
    }
}
