/*
 * Request envelope that nests one data2103 object in its data property.
 */
using Newtonsoft.Json;

namespace EvsaTra.Elralor.YiBao.Std.Entity.HuBeiRequest {
    public class Request2103 {
        public data2103 data { get; set; }
    }
}
