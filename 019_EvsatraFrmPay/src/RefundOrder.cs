namespace Evsatra.Frm.Pay
{
    /// <summary>
    /// Refund record from the SDK. Every field is a string, including the amounts and states, so
    /// callers must parse them before doing arithmetic.
    /// </summary>
    public class RefundOrder
    {
        /// <summary>
        /// 应退现金金额(实际原路退款金额)
        /// </summary>
        public string cash_refund_fee { get; set; }
        /// <summary>
        /// 优惠退款个数
        /// </summary>
        public string coupon_refund_count { get; set; }
        /// <summary>
        /// 优惠退款金额(优惠退款金额可小于等于cash_refund_fee)
        /// </summary>
        public string coupon_refund_fee { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public string create_time { get; set; }
        /// <summary>
        /// 商品描述
        /// </summary>
        public string description { get; set; }
        /// <summary>
        /// 退款本地状态(2受理中,3退款成功,5申请退款等待中6,申请退款失败,7公共云退款处理中,8退款中,9退款失败,10申请已提交)
        /// </summary>
        public string internal_status { get; set; }
        /// <summary>
        /// 最后更新时间
        /// </summary>
        public string last_update_time { get; set; }
        /// <summary>
        /// 商户ID(请勿填写,后台默认会填写)
        /// </summary>
        public string out_mch_id { get; set; }
        /// <summary>
        /// 业务退款订单号
        /// </summary>
        public string out_refund_no { get; set; }
        /// <summary>
        /// 子商户ID(无需关心,后台默认会填写)
        /// </summary>
        public string out_sub_mch_id { get; set; }
        /// <summary>
        /// 业务退款单号
        /// </summary>
        public string out_trade_no { get; set; }
        /// <summary>
        /// 支付平台(0未知,1微信,2支付宝,3财付通)
        /// </summary>
        public string pay_platform { get; set; }
        /// <summary>
        /// 退款金额
        /// </summary>
        public string refund_fee { get; set; }
        /// <summary>
        /// 退款币种(现在只支持人民币)
        /// </summary>
        public string refund_fee_type { get; set; }
        /// <summary>
        /// 退款流水号
        /// </summary>
        public string refund_id { get; set; }
        /// <summary>
        /// 退款原因
        /// </summary>
        public string refund_reason { get; set; }
        /// <summary>
        /// 退款成功时间
        /// </summary>
        public string refund_success_time { get; set; }
        /// <summary>
        /// 本次退款实际入账金额
        /// </summary>
        public string settlement_refund_fee { get; set; }
        /// <summary>
        /// 状态(处理中,成功,失败,关闭)
        /// </summary>
        public string state { get; set; }
        /// <summary>
        /// 数据库状态
        /// </summary>
        public string status { get; set; }
        /// <summary>
        /// 退款成功的订单总金额
        /// </summary>
        public string total_fee { get; set; }
    }
}
