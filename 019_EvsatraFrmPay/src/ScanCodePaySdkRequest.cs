using System;

namespace Evsatra.Frm.Pay
{
    /// <summary>
    /// JSON body for scan-code payment; amounts are in fen.
    /// </summary>
    class ScanCodePaySdkRequest
    {
        /// <summary>
        /// 支付平台( 2支付宝平台,3财付通)
        /// </summary>
        public Int32 pay_platform { get; set; }
        /// <summary>
        /// 附加数据(加密字符串)
        /// </summary>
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
        /// 商品ID
        /// </summary>
        public string product_id { get; set; }
        /// <summary>
        /// 商品描述
        /// </summary>
        public string body { get; set; }
        /// <summary>
        /// 商品标记
        /// </summary>
        public string goods_tag { get; set; }
        /// <summary>
        /// 失效时间
        /// </summary>
        public UInt64 time_expire { get; set; }
        /// <summary>
        /// 支付参数设置(不可使用信用卡：limit_pay = "no_credit")
        /// </summary>
        public string limit_pay { get; set; }
        /// <summary>
        /// 商品详情
        /// </summary>
        public GoodsSdk detail { get; set; }
    }
}
