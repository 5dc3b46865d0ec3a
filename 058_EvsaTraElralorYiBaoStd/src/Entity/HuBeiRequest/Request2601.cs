/*
 * Request envelope that nests one data2601 object in its data property.
 */
using Newtonsoft.Json;

namespace EvsaTra.Elralor.YiBao.Std.Entity.HuBeiRequest {
    public class Request2601 {
        public data2601 data { get; set; }
    }
}
