namespace EvsaTra.Elralor.YiBao.Std.Entity.SiChuanRequest
{
    public class SettlementLookupRequest
    {
        public Data5203 data { get; set; }
    }

    /// <summary>
    /// Same three fields as Data5204, and all three are marked required.
    /// </summary>
    public class Data5203
    {
        /// <summary>
        /// 人员编码 Y
        /// </summary>
        public string psn_no { get; set; }

        /// <summary>
        /// 结算ID Y
        /// </summary>
        public string setl_id { get; set; }

        /// <summary>
        /// 就诊ID Y
        /// </summary>
        public string mdtrt_id { get; set; }
    }

}
