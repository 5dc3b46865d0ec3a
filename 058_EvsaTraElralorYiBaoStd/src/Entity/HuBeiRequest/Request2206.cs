/*
 * Request envelope that nests one ChargeQueryData object in its data property.
 */
using Newtonsoft.Json;

namespace EvsaTra.Elralor.YiBao.Std.Entity.HuBeiRequest {
    public class Request2206 {
        public ChargeQueryData data { get; set; }
    }
}
