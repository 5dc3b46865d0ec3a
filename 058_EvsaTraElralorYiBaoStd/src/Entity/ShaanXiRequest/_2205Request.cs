namespace EvsaTra.Elralor.YiBao.Std.Entity.ShaanXiRequest
{
    public class ChargeBatchRequest
    {
        /// <summary>
        /// The fee batch number together with the visit and person names the batch this request
        /// acts on.
        /// </summary>
        public ChargeBatchData data { get; set; }
    }

    /// <summary>
    /// 订单取消业务 请求报文体
    /// </summary>
    public class ChargeBatchData
    {
        /// <summary>
        /// 就诊 id
        /// 必填
        /// </summary>
        public string mdtrt_id { get; set; }

        /// <summary>
        /// 结算批次号
        /// 必填
        /// </summary>
        public string chrg_bchno { get; set; }
        /// <summary>
        /// 人员编号
        /// 必填
        /// </summary>
        public string psn_no { get; set; }

    }
}
