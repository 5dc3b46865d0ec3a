/*
 * Paged query envelope whose data5262 holds refd_setl_flag, a q_begntime to q_endtime window,
 * med_type, certno and psn_no.
 */
using Newtonsoft.Json;

namespace EvsaTra.Elralor.YiBao.Std.Entity.HuBeiRequest {
    public class Request5262 {
        public data5262 data { get; set; }
    }
    public class data5262 {
        public string refd_setl_flag { get; set; }
        public string q_begntime { get; set; }
        public string q_endtime { get; set; }
        public string med_type { get; set; }
        /// <summary>
        /// Page number and size are strings rather than int?, so they serialize as JSON strings,
        /// not numbers.
        /// </summary>
        public string page_num { get; set; }
        public string page_size { get; set; }
        public string certno { get; set; }
        public string psn_no { get; set; }
    }
}
