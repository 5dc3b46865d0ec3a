namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangDongRequest {

    /// <summary>
    /// 3.14.5 生育津贴核定冲正
    /// </summary>
    public class PeriodQueryRequest {
        /// <summary>
        /// 5304	生育津贴核定冲正
        /// </summary>
        public Data5304 data { get; set; }
    }

    /// <summary>
    /// Input for 5304, with string times like 5205.
    /// </summary>
    public class Data5304 {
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
