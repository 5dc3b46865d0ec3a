namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangDongRequest {

    /// <summary>
    /// 3.13.5.	门诊慢特病日志查询
    /// </summary>
    public class DrugUsageRequest {
        /// <summary>
        /// 5205.	门诊慢特病日志查询请求参数
        /// </summary>
        public Data5205 data { get; set; }
    }
    /// <summary>
    /// Input for 5205. Times are strings here, unlike the DateTime fields of 5201, so the caller
    /// supplies the text format.
    /// </summary>
    public class Data5205 {
        /// <summary>
        /// 人员编号
        /// </summary>
        public string psn_no { get; set; }
        /// <summary>
        /// 开始时间
        /// </summary>
        public string begntime { get; set; }
        /// <summary>
        /// 交易结束时间
        /// </summary>
        public string endtime { get; set; }
    }
}
