using System;

namespace Evsatra.Frm.Pay
{
    /// <summary>
    /// Result of every public Pay call. Code 0 means success; RetOrder is set only by a successful
    /// payment and RefundOrder only by a completed refund query.
    /// </summary>
    public class ReturnMsg
    {
        /// <summary>
        /// 对应的code，0成功，非0都是失败
        /// </summary>
        public int Code { get; set; }
        /// <summary>
        /// 错误信息
        /// </summary>
        public String Message { get; set; }
        /// <summary>
        /// 支付成功对应的结果
        /// </summary>
        public SuccessOrder RetOrder { get; set; }
        /// <summary>
        /// 支付成功对应的退款结果
        /// </summary>
        public RefundOrder RefundOrder { get; set; }
    }
}
