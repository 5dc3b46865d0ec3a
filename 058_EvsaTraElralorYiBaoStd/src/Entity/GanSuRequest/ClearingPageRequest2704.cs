namespace EvsaTra.Elralor.YiBao.Std.Entity.GanSuRequest
{
    /// <summary>
    /// Wrapper for 2704, the paged clearing query.
    /// </summary>
    public class ClearingPageRequest2704
    {
        public data2704 data { get; set; }
    }
    /// <summary>
    /// Same fields as data2701 plus paging. The page number and size are strings here, unlike the
    /// int? paging in Data1319.
    /// </summary>
    public class data2704
    {
        /// <summary>
        /// 定点医药机构结算业务类型
        /// </summary>
        public string clr_type { get; set; }
        /// <summary>
        /// 定点医药机构结算方式
        /// </summary>
        public string clr_way { get; set; }
        /// <summary>
        /// 医药机构结算类型二级
        /// </summary>
        public string clr_type_lv2 { get; set; }
        /// <summary>
        /// 起始时间
        /// </summary>
        public string begndate { get; set; }
        /// <summary>
        /// 终止时间
        /// </summary>
        public string enddate { get; set; }
        /// <summary>
        /// 页码
        /// </summary>
        public string page_num { get; set; }
        /// <summary>
        /// 每页数量
        /// </summary>
        public string page_size { get; set; }
    }
}
