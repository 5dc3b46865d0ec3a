using System;

namespace Evsatra.Frm.Pay
{
    /// <summary>
    /// Order status as deserialised from the SDK's JSON reply. Pay.PayMoney treats local_state ==
    /// kCloudPaySdkLocalStateSuccess as the only paid outcome; every other state is reported as a
    /// failure. Amounts are in fen, so 100 means 1.00 CNY. time_end is an Int32 here but a UInt64
    /// in OrderSdk.
    /// </summary>
    public class SuccessOrder
    {
        /// <summary>
        /// 银行类型
        /// </summary>
        public String bank_type { get; set; }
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
        public String create_time { get; set; }
        /// <summary>
        /// 微信或者阿里平台对应的订单状态
        /// </summary>
        public Int32 current_trade_state { get; set; }
        /// <summary>
        /// 商品描述
        /// </summary>
        public String description { get; set; }
        /// <summary>
        /// 设备ID
        /// </summary>
        public String device_id { get; set; }
        /// <summary>
        /// 货币类型
        /// </summary>
        public String fee_type { get; set; }
        /// <summary>
        /// 本地支付状态
        /// </summary>
        public CloudPaySdkLocalState local_state { get; set; }
        /// <summary>
        /// 门店ID
        /// </summary>
        public String out_shop_id { get; set; }
        /// <summary>
        /// 业务订单号
        /// </summary>
        public String out_trade_no { get; set; }
        /// <summary>
        /// 支付平台   0 未知，1微信，2支付宝，3QQ
        /// </summary>
        public Int32 pay_platform { get; set; }
        /// <summary>
        /// 店员ID
        /// </summary>
        public String staff_id { get; set; }
        /// <summary>
        /// 数据库中存储的订单状态(值于 local_state不同)
        /// </summary>
        public Int32  status { get; set; }
        /// <summary>
        /// 支付完成时间
        /// </summary>
        public Int32 time_end { get; set; }
        /// <summary>
        /// 总金额分
        /// </summary>
        public Int32 total_fee { get; set; }
        /// <summary>
        /// 订单描述
        /// </summary>
        public String trade_state_desc { get; set; }
        /// <summary>
        /// 交易类型
        /// </summary>
        public Int32 trade_type { get; set; }
        /// <summary>
        /// 微信或者阿里平台单号
        /// </summary>
        public String transaction_id { get; set; }
        /// <summary>
        /// 更新时间
        /// </summary>
        public String update_time { get; set; }
    }
}
