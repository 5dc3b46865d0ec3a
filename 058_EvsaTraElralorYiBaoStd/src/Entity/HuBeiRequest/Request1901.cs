/*
 * Request envelope that nests one data1901 object in its data property.
 */
using Newtonsoft.Json;

namespace EvsaTra.Elralor.YiBao.Std.Entity.HuBeiRequest {
    public class Request1901 {
        public data1901 data { get; set; }
    }
}
