/*
 * Holds hosp_dept_codg, hosp_dept_name and begntime, each kept as a plain string.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.YunNanRequest
{
    public class data3403
    {
        public string hosp_dept_codg { get; set; }
        public string hosp_dept_name { get; set; }
        public string begntime { get; set; }
    }
}
