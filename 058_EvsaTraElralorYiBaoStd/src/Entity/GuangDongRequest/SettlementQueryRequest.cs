namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangDongRequest {

    /// <summary>
    /// 3.13.3.	门诊慢特病结算信息冲正
    /// </summary>
    public class SettlementQueryRequest {
        /// <summary>
        /// 5203.	门诊慢特病待遇资格验证撤销请求参数
        /// </summary>
        public Data5203 data { get; set; }
    }
    /// <summary>
    /// Input for 5203; carries the settlement ID with the visit and person it belongs to.
    /// </summary>
    public class Data5203 {
        /// <summary>
        /// 人员编号
        /// </summary>
        public string psn_no { get; set; }
        /// <summary>
        /// 结算ID
        /// </summary>
        public string setl_id { get; set; }
        /// <summary>
        /// 医疗就诊ID
        /// </summary>
        public string mdtrt_id { get; set; }
    }
}
