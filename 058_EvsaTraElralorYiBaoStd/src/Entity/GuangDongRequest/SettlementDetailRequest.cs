namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangDongRequest {

    /// <summary>
    /// 3.13.4.	门诊慢特病费用明细信息冲正
    /// </summary>
    public class SettlementDetailRequest {
        /// <summary>
        /// 5204.	门诊慢特病待遇资格验证撤销请求参数
        /// </summary>
        public Data5204 data { get; set; }
    }

    /// <summary>
    /// Input for 5204; same three keys as 5203, kept as a separate type per transaction.
    /// </summary>
    public class Data5204 {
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
