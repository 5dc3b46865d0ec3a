/*
 * Paged query envelope whose data5267 matches data5262 field for field, and only the class name
 * differs.
 */
using Newtonsoft.Json;

namespace EvsaTra.Elralor.YiBao.Std.Entity.HuBeiRequest {
    public class Request5267 {
        public data5267 data { get; set; }
    }

    public class data5267 {
        public string refd_setl_flag { get; set; }
        public string q_begntime { get; set; }
        public string q_endtime { get; set; }
        public string med_type { get; set; }
        /// <summary>
        /// Page number and size are strings, so a caller must format them, for example "1" and
        /// "50", rather than pass ints.
        /// </summary>
        public string page_num { get; set; }
        public string page_size { get; set; }
        public string certno { get; set; }
        public string psn_no { get; set; }
    }

}
