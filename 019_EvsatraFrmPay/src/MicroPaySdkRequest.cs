using System;

namespace Evsatra.Frm.Pay
{
    /// <summary>
    /// JSON body for a payment-code charge. The two private fields are never serialised by
    /// Newtonsoft, because it emits public members only.
    /// </summary>
    class MicroPaySdkRequest
    {
        //附加数据(加密字符串),无需加密
        public string attach { get; set; }
        /// <summary>
        /// 总金额(分)
        /// </summary>
        public Int64 total_fee { get; set; }
        /// <summary>
        /// 币种
        /// </summary>
        public string fee_type { get; set; }
        /// <summary>
        /// 业务订单号
        /// </summary>
        public string out_trade_no { get; set; }
        /// <summary>
        /// 商品描述
        /// </summary>
        public string body { get; set; }
        /// <summary>
        ///  授权码
        /// </summary>
        public string author_code { get; set; }
        /// <summary>
        /// 商品详情
        /// </summary>
        public GoodsSdk detail { get; set; }
        //可打折金额
        private Int64 discountableAmount = 0;
        //不参与打折的金额
        private Int64 undiscountableAmount = 0;
    }
}
