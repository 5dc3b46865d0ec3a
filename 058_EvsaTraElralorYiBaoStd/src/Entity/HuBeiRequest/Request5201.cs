/*
 * Request envelope that nests one data5201 object in its data property.
 */
using Newtonsoft.Json;

namespace EvsaTra.Elralor.YiBao.Std.Entity.HuBeiRequest {
    public class Request5201 {
        public data5201 data { get; set; }
    }
}
