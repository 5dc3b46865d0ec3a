/*
 * Request envelope whose Data5204 holds psn_no, setl_id and mdtrt_id, each a plain unchecked
 * string.
 */
using Newtonsoft.Json;

namespace EvsaTra.Elralor.YiBao.Std.Entity.HuBeiRequest {
    public class Request5204 {
        public Data5204 data { get; set; }
    }
    public class Data5204 {
        public string psn_no { get; set; }
        public string setl_id { get; set; }
        public string mdtrt_id { get; set; }
    }
}
