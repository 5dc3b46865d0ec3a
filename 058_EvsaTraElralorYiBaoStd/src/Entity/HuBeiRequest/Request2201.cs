/*
 * Request envelope that nests one RequestData2201 object in its data property.
 */
using Newtonsoft.Json;

namespace EvsaTra.Elralor.YiBao.Std.Entity.HuBeiRequest {
    public class Request2201 {
        public RequestData2201 data { get; set; }
    }
}
