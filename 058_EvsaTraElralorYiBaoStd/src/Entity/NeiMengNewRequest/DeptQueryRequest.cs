/*
 * Nests a data3403 record under data; the record holds three strings: hosp_dept_codg,
 * hosp_dept_name and begntime.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.NeiMengNewRequest
{
    public class DeptQueryRequest  

    {
        public data3403 data { get; set; }
    }

    public class data3403
    {
        public string hosp_dept_codg { get; set; }
        public string hosp_dept_name { get; set; }
        /// <summary>
        /// begntime is a plain string, so this type passes any date text through without parsing or
        /// checking it.
        /// </summary>
        public string begntime { get; set; }
    }
}
