using System;

namespace Evsatra.Frm.Pay
{
    /// <summary>
    /// Reverse-order body; trade_type 1 marks the order as a payment.
    /// </summary>
    class CancelOrderSdkRequest
    {
        /// <summary>
        /// 支付平台
        /// </summary>
        public Int32 pay_platform { get; set; }
        /// <summary>
        /// 交易类型(1代表收款)
        /// </summary>
        public Int32 trade_type { get; set; }
        /// <summary>
        /// 订单号(业务订单号)
        /// </summary>
        public String out_trade_no { get; set; }
    }
}
