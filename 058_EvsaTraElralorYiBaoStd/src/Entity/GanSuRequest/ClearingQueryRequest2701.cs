namespace EvsaTra.Elralor.YiBao.Std.Entity.GanSuRequest
{
    /// <summary>
    /// Wrapper for 2701 clearing queries.
    /// </summary>
    public class ClearingQueryRequest2701
    {
        public data2701 data { get; set; }
    }
    /// <summary>
    /// The dates are strings, so the caller must format them the way the platform expects; nothing
    /// here converts them.
    /// </summary>
    public class data2701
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
        public string clr_type_lv2  { get; set; }
        /// <summary>
        /// 起始时间
        /// </summary>
        public string begndate  { get; set; }
        /// <summary>
        /// 终止时间
        /// </summary>
        public string enddate  { get; set; }
    }
}
