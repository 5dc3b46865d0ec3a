/*
 * Department start request: data3403 identifies a hospital department by code and name, and gives
 * its begntime as a string rather than a parsed date.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.JiangXiRequest
{
    public class DeptBeginRequest
    {
        public data3403 data { get; set; }

    }

    public class data3403 {
        public string hosp_dept_codg { get; set; }

        public string hosp_dept_name { get; set; }

        public string begntime { get; set; }

    }
}
