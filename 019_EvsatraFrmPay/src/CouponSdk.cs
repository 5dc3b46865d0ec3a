using System;

namespace Evsatra.Frm.Pay
{
    /// <summary>
    /// One coupon or instant discount applied to an order; amounts are in fen.
    /// </summary>
    class CouponSdk
    {
        /// <summary>
        /// 代金券或立减优惠批次号
        /// </summary>
        public String coupon_batch_id { get; set; }
        /// <summary>
        /// 代金券或立减优惠ID
        /// </summary>
        public String coupon_id { get; set; }
        /// <summary>
        /// 单个代金券或立减优惠支付金额(分)
        /// </summary>
        public Int64 coupon_fee { get; set; }
        /// <summary>
        /// 代金券类型
        /// </summary>
        public String coupon_type { get; set; }
    }
}
