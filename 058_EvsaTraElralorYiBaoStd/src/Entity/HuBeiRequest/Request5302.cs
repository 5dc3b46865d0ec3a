/*
 * Request envelope whose Data5302 carries psn_no together with a biz_appy_type string.
 */
using Newtonsoft.Json;

namespace EvsaTra.Elralor.YiBao.Std.Entity.HuBeiRequest {
    public class Request5302 {
        public Data5302 data { get; set; }
    }
    public class Data5302 {
        public string psn_no { get; set; }
        public string biz_appy_type { get; set; }
    }
}
