namespace Evsatra.Frm.Pay
{
    /// <summary>
    /// Refund query body keyed by both the trade number and the refund number.
    /// </summary>
    class QueryRefundSdkRequest
    {
        /// <summary>
        /// 支付平台(0未知,1微信,2支付宝,3财付通)
        /// </summary>
        public int pay_platform { get; set; }
        /// <summary>
        /// 交易业务单号
        /// </summary>
        public string out_trade_no { get; set; }
        /// <summary>
        /// 退款业务订单号
        /// </summary>
        public string out_refund_no { get; set; }
    }
}
