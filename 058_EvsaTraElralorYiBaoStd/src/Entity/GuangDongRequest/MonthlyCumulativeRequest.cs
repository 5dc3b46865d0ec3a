namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangDongRequest {

    /// <summary>
    /// 3.13.6.	医保统筹账户信息查询
    /// </summary>
    public class MonthlyCumulativeRequest {
        /// <summary>
        /// Payload for 5206, sent under the key data.
        /// </summary>
        public Data5206 data { get; set; }
    }
    /// <summary>
    /// Input for 5206; cum_ym is free text, so its year-month format is set by the caller.
    /// </summary>
    public class Data5206 {
        /// <summary>
        /// 个人编号
        /// </summary>
        public string psn_no { get; set; }
        /// <summary>
        /// 清算年月
        /// </summary>
        public string cum_ym { get; set; }
    }
}
