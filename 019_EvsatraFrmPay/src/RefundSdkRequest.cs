using System;

namespace Evsatra.Frm.Pay
{
    /// <summary>
    /// Refund request body; amounts are in fen, and refund_fee must not exceed total_fee.
    /// </summary>
    class RefundSdkRequest
    {
        /// <summary>
        /// 支付平台(0未知1微信，2支付宝，3财付通)
        /// </summary>
        public Int32 pay_platform { get; set; }
        /// <summary>
        /// 交易的业务订单号
        /// </summary>
        public string out_trade_no { get; set; }
        /// <summary>
        /// 退款业务订单号
        /// </summary>
        public string out_refund_no { get; set; }
        /// <summary>
        /// 订单总金额(分)
        /// </summary>
        public long total_fee { get; set; }
        /// <summary>
        /// 退款金额(分)
        /// </summary>
        public long refund_fee { get; set; }
        /// <summary>
        /// 退款币种信息(只有人民币)
        /// </summary>
        public string refund_fee_type { get; set; }
        /// <summary>
        /// 退款原因
        /// </summary>
        public string refund_reason { get; set; }
    }
}
