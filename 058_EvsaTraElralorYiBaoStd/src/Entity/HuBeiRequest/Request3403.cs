/*
 * Department query envelope whose data3403 holds code, name and begntime, all strings, so the time
 * format is whatever the caller supplies.
 */
using Newtonsoft.Json;

namespace EvsaTra.Elralor.YiBao.Std.Entity.HuBeiRequest {
    public class DeptQueryRequest3403 {
        public data3403 data { get; set; }
    }
    public class data3403 {
        public string hosp_dept_codg { get; set; }
        public string hosp_dept_name { get; set; }
        public string begntime { get; set; }
    }

}
