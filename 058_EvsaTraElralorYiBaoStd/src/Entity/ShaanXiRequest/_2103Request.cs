namespace EvsaTra.Elralor.YiBao.Std.Entity.ShaanXiRequest
{
    public class SettlementLookupRequest
    {
        public data2103 data { get; set; }

    }

    /// <summary>
    /// All three fields are marked as required, so one settlement is picked out by settlement,
    /// visit and person.
    /// </summary>
    public class data2103
    {
        /// <summary>
        /// 结算号
        /// 必填
        /// </summary>
        public string setl_id { get; set; }

        /// <summary>
        /// 就诊号
        /// 必填
        /// </summary>
        public string mdtrt_id { get; set; }

        /// <summary>
        /// 人员编号
        /// 必填
        /// </summary>
        public string psn_no { get; set; }
    }
}
