namespace Evsatra.Frm.Pay
{
    /// <summary>
    /// Carries one order query into Pay.QueryOrder; tradeNo must already include the configured
    /// prefix.
    /// </summary>
    class QueryOrderModel
    {
        /// <summary>
        /// 交易订单号
        /// </summary>
        public string tradeNo { get; set; }
        /// <summary>
        /// 订单类型
        /// </summary>
        public int tradeType { get; set; }
        /// <summary>
        /// 支付平台
        /// </summary>
        public int pay_platform { get; set; }
    }
}
