/*
 * Request envelope whose SettlementReqData carries setl_id, mdtrt_id and psn_no as plain strings,
 * so empty or null values pass through unchanged.
 */
using Newtonsoft.Json;

namespace EvsaTra.Elralor.YiBao.Std.Entity.HuBeiRequest {
    public class Request2208 {
        public SettlementReqData data { get; set; }
    }

    public class SettlementReqData {
        public string setl_id { get; set; }
        public string mdtrt_id { get; set; }
        public string psn_no { get; set; }
    }
}
