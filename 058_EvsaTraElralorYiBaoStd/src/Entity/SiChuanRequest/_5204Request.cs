namespace EvsaTra.Elralor.YiBao.Std.Entity.SiChuanRequest
{
    public class SettlementVerifyRequest
    {
        public Data5204 data { get; set; }
    }

    /// <summary>
    /// Same three required fields as Data5203, which is a separate class, so a change to one does
    /// not reach the other.
    /// </summary>
    public class Data5204
    {
        /// <summary>
        /// 人员编码 	Y
        /// </summary>
        public string psn_no { get; set; }

        /// <summary>
        /// 结算ID	Y
        /// </summary>
        public string setl_id { get; set; }

        /// <summary>
        /// 就诊ID	Y
        /// </summary>
        public string mdtrt_id { get; set; }
    }


}
