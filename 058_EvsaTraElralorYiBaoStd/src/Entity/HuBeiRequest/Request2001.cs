/*
 * Request envelope that nests one data2001 object in its data property.
 */
using Newtonsoft.Json;

namespace EvsaTra.Elralor.YiBao.Std.Entity.HuBeiRequest {
    public class Request2001 {
        public data2001 data { get; set; }
    }
}
