/*
 * Wraps a data3403 query payload under data. Its department code, department name and start time
 * are all plain strings, so begntime carries whatever text the caller supplies rather than a
 * DateTime.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.GanSuRequest
{
    public class DeptQueryRequest3403
    {
        public data3403 data { get; set; }
    }
    public class data3403
    {
        /// <summary>
        /// 医疗机构科室编码
        /// </summary>
        public string hosp_dept_codg { get; set; }
        /// <summary>
        /// 医疗机构科室名称
        /// </summary>
        public string hosp_dept_name { get; set; }
        /// <summary>
        /// 开始时间
        /// </summary>
        public string begntime { get; set; }
    }
}
