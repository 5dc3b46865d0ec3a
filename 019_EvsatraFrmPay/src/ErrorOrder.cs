using System;

namespace Evsatra.Frm.Pay
{
    /// <summary>
    /// Same shape as SuccessOrder, without bank_type, transaction_id and trade_state_desc.
    /// </summary>
    class ErrorOrder
    {
        /// <summary>
        /// 实收金额(分)
        /// </summary>
        public Int32 cash_fee { get; set; }
        /// <summary>
        /// 使用的优惠券个数
        /// </summary>
        public Int32 coupon_count { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public string create_time { get; set; }
        /// <summary>
        /// 微信或者阿里平台对应的订单状态
        /// </summary>
        public int current_trade_state { get; set; }
        /// <summary>
        /// 商品描述
        /// </summary>
        public string description { get; set; }
        /// <summary>
        /// 设备ID
        /// </summary>
        public string device_id { get; set; }
        /// <summary>
        /// 货币类型
        /// </summary>
        public string fee_type { get; set; }
        /// <summary>
        /// 本地支付状态
        /// </summary>
        public CloudPaySdkLocalState local_state { get; set; }
        /// <summary>
        /// 门店ID
        /// </summary>
        public string out_shop_id { get; set; }
        /// <summary>
        /// 业务订单号
        /// </summary>
        public string out_trade_no { get; set; }
        /// <summary>
        /// 支付平台   0 未知，1微信，2支付宝，3QQ
        /// </summary>
        public int pay_platform { get; set; }
        /// <summary>
        /// 店员ID
        /// </summary>
        public string staff_id { get; set; }
        /// <summary>
        /// 数据库中存储的订单状态(值于 local_state不同)
        /// </summary>
        public int status { get; set; }
        /// <summary>
        /// 支付完成时间
        /// </summary>
        public int time_end { get; set; }
        /// <summary>
        /// 总金额分
        /// </summary>
        public int total_fee { get; set; }
        /// <summary>
        /// 交易类型
        /// </summary>
        public int trade_type { get; set; }
        /// <summary>
        /// 更新时间
        /// </summary>
        public string update_time { get; set; }
    }
}
