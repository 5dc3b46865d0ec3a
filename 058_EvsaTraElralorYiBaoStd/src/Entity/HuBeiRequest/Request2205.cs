/*
 * Request envelope whose data object carries three string identifiers, mdtrt_id, chrg_bchno and
 * psn_no, with nothing checking that any is set.
 */
using Newtonsoft.Json;

namespace EvsaTra.Elralor.YiBao.Std.Entity.HuBeiRequest {
    public class Request2205 {
        public ChargeBatchReqData data { get; set; }
    }
    public class ChargeBatchReqData {
        public string mdtrt_id { get; set; }
        public string chrg_bchno { get; set; }
        public string psn_no { get; set; }
    }
}
