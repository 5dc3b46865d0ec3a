namespace EvsaTra.Elralor.YiBao.Std.Entity.ShaanXiRequest
{
    public class VisitCancelRequest
    {
        public VisitCancelData data { get; set; }
    }


    /// <summary>
    /// Cancelling a visit needs the settlement id, visit id and person number, all marked as
    /// required.
    /// </summary>
    public class VisitCancelData
    {
        /// <summary>
        /// 机构结算
        /// 必填
        /// </summary>
        public string setl_id { get; set; }
        /// <summary>
        /// 就诊id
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
