namespace EvsaTra.Elralor.YiBao.Std.Entity.SiChuanRequest
{
    /// <summary>
    /// 3403. 科室目录对照信息查询
    /// </summary>
    public class DeptQueryRequest
    {
        public data3403 data { get; set; }
    }

    /// <summary>
    /// Every filter is marked optional, so a query may send all three empty.
    /// </summary>
    public class data3403
    {
        public string hosp_dept_codg { get; set; }// N	医院科室编码
        public string hosp_dept_name { get; set; }// N	医院科室名称
        public string begntime { get; set; }// N	开始时间
    }
   
}
