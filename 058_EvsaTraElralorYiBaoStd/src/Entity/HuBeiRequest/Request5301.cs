/*
 * Request envelope whose Data5301 carries only a psn_no string.
 */
using Newtonsoft.Json;

namespace EvsaTra.Elralor.YiBao.Std.Entity.HuBeiRequest {
    public class Request5301 {
        public Data5301 data { get; set; }
    }
    public class Data5301 {
        public string psn_no { get; set; }
    }
}
