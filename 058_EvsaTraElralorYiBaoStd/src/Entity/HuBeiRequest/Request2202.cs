/*
 * Request envelope whose data object carries three string identifiers, psn_no, mdtrt_id and
 * ipt_otp_no, with nothing checking that any is set.
 */
using Newtonsoft.Json;

namespace EvsaTra.Elralor.YiBao.Std.Entity.HuBeiRequest {
    public class Request2202 {
        public PatientVisitReqData data { get; set; }
    }

    public class PatientVisitReqData {
        public string psn_no { get; set; }
        public string mdtrt_id { get; set; }
        public string ipt_otp_no { get; set; }
    }
}
