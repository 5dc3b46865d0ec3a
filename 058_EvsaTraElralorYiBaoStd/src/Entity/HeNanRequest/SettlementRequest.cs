namespace EvsaTra.Elralor.YiBao.Std.Entity.HeNanRequest
{
    /// <summary>
    /// 医保结算信息录入
    /// </summary>
    public class SettlementRequest
    {
        /// <summary>
        /// Identifies the settlement by settlement ID, visit ID and person number.
        /// </summary>
        public data2103 data { get; set; }
    }

    /// <summary>
    /// All three fields are plain strings with no defaults, so unset ones stay null.
    /// </summary>
    public class data2103
    {
        /// <summary>
        /// 结算ID
        /// </summary>
        public string setl_id { get; set; }
        /// <summary>
        /// 就诊ID
        /// </summary>
        public string mdtrt_id { get; set; }
        /// <summary>
        /// 人员编号
        /// </summary>
        public string psn_no { get; set; }
    }
}
