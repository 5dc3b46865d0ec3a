namespace EvsaTra.Elralor.YiBao.Std.Entity.HljShuangYaShanRequest
{
    public class PaymentAuthRequest
    {
        /// <summary>
        /// The payload is nested under "data", like the other mobile payment requests here.
        /// </summary>
        public PaymentAuthReqData data { get; set; }
    }
    /// <summary>
    /// Authorisation input: payOrdId links this call to the later settle, refund and reversal
    /// calls, which each carry a payOrdId too.
    /// </summary>
    public class PaymentAuthReqData
    {
        /// <summary>
        /// 支付授权码
        /// </summary>
        public string payAuthNo { get; set; }

        /// <summary>
        /// 本地订单流水号
        /// </summary>
        public string payOrdId { get; set; }

        /// <summary>
        /// 支付凭据码
        /// </summary>
        public string payToken { get; set; }

        /// <summary>
        /// Carries the institution code; it has no summary, unlike its neighbours.
        /// </summary>
        public string orgCodg { get; set; }
        /// <summary>
        /// 机构业务流水号
        /// </summary>
        public string orgBizSer { get; set; }

        /// <summary>
        /// 电子凭证授权码
        /// </summary>
        public string ecAuthCode { get; set; }

        /// <summary>
        /// 渠道应用ID
        /// </summary>
        public string ecChnlAppId { get; set; }

        /// <summary>
        /// 渠道用户ID
        /// </summary>
        public string ecChnlUserId { get; set; }

        /// <summary>
        /// 医疗机构就诊ID
        /// </summary>
        public string mdtrtId { get; set; }

        /// <summary>
        /// 收费批次号
        /// </summary>
        public string chrgBchno { get; set; }

        /// <summary>
        /// 扩展字段
        /// </summary>
        public string extData { get; set; }

    }
}
