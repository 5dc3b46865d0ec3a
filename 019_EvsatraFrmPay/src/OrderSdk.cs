using System;
using System.Collections.Generic;

namespace Evsatra.Frm.Pay
{
    /// <summary>
    /// Full order record from the SDK. Most fields are filled in by the cloud back end and need not
    /// be set by callers. coupon_infos is private, so Newtonsoft skips it unless it is annotated.
    /// </summary>
    class OrderSdk
    {
        /// <summary>
        /// 支付平台0未知1微信2支付宝3财付通
        /// </summary>
        public Int32 pay_platform { get; set; }
        /// <summary>
        /// 商户ID(必填)
        /// </summary>
        public String out_mch_id { get; set; }
        /// <summary>
        /// 子商户ID(无需填写)
        /// </summary>
        public String out_sub_mch_id { get; set; }
        /// <summary>
        /// 本地状态(无需填写,公共云后台会自动生成对应的状态)
        /// </summary>
        public CloudPaySdkLocalState local_state { get; set; }
        /// <summary>
        /// //商品描述(必填)
        /// </summary>
        public String body { get; set; }
        /// <summary>
        /// 商品详情
        /// </summary>
        public String detail { get; set; }
        /// <summary>
        /// 总金额(分)
        /// </summary>
        public Int64 total_fee { get; set; }
        /// <summary>
        /// 货币币种
        /// </summary>
        public String fee_type { get; set; }
        /// <summary>
        /// 业务订单号(传入)
        /// </summary>
        public String out_trade_no { get; set; }
        /// <summary>
        /// 交易ID(无需填写,公共云后台会自动生成对应的状态)
        /// </summary>
        public String transaction_id { get; set; }
        /// <summary>
        /// 交易状态 (无需填写,公共云后台会自动生成对应的状态)
        /// </summary>
        public Int32 current_trade_state { get; set; }
        /// <summary>
        /// 微信或者阿里返回的对应交易状态,如需存储可填(可不关心)
        /// </summary>
        public string trade_state_desc { get; set; }
        /// <summary>
        /// 交易类型无需填写,公共云后台会自动生成对应的状态
        /// </summary>
        public Int32 trade_type { get; set; }
        /// <summary>
        /// 平台实收金额(无需填写,公共云后台会自动生成对应的状态)
        /// </summary>
        public Int64 cash_fee { get; set; }
        /// <summary>
        /// 实收币种(无需填写,公共云后台会自动生成对应的状态)
        /// </summary>
        public String cash_fee_type { get; set; }
        /// <summary>
        /// 银行类型(无需填写,公共云后台会自动生成对应的状态)
        /// </summary>
        public String bank_type { get; set; }
        /// <summary>
        /// 门店ID(门店ID,可以随便填写)
        /// </summary>
        public String out_shop_id { get; set; }
        /// <summary>
        /// 设备ID(支付的收银机ID或者pos机ID)
        /// </summary>
        public string device_id { get; set; }
        /// <summary>
        /// 店员ID(无需填写,后台会自动生成对应的staff_id,如果需要强制填写可以在配置文件里面填写)
        /// </summary>
        ///<remarks>如果信息上报方式选择终端直接上报（微信支付），则该字段务必上送。
        ///如果信息上报方式为终端通过代理上报（腾讯云收银产品），该字段可通过配置文件预先配置。</remarks>
        public string staff_id { get; set; }
        /// <summary>
        /// 支付成功的时间(无需填写,后台会自动生成)
        /// </summary>
        public UInt64 time_end { get; set; }
        /// <summary>
        /// 本次查询该订单成功率(无需填写,后台会自动生成)
        /// </summary>
        public UInt32 status { get; set; }
        /// <summary>
        /// 本次查询该订单的内部状态(无需填写)
        /// </summary>
        public UInt32 internal_status { get; set; }
        /// <summary>
        /// 订单描述(无需填写,后台会自动生成)
        /// </summary>
        public string description { get; set; }
        /// <summary>
        /// 代金券或立减优惠金额(分)<=总金额总金额(无需填写,后台会自动生成)
        /// </summary>
        public Int64 coupon_fee { get; set; }
        /// <summary>
        /// 代金券或立减优惠使用数量(无需填写,后台会自动生成)
        /// </summary>
        public Int64 coupon_count { get; set; }
        /// <summary>
        /// 订单优惠信息
        /// </summary>
        /// 无需填写,后台会自动生成
        private List<CouponSdk> coupon_infos { get; set; }
        /// <summary>
        /// 订单创建时间(无需填写,后台会自动生成)
        /// </summary>
        public string create_time { get; set; }
        /// <summary>
        /// 订单更新时间(无需填写,后台会自动生成)
        /// </summary>
        public string update_time { get; set; }
        /// <summary>
        /// 子账号机构(无需填写,后台会自动生成)
        /// </summary>
        public string sub_mch_pay_info { get; set; }
        /// <summary>
        /// binary类型的二维码图像链接(无需填写,已经支持了urlencode所以直接放到二维码裤进去展示展示,后台会自动生成)
        /// </summary>
        public string code_url { get; set; }
        /// <summary>
        /// 是否允许信用卡,如果填写了"no_credit",过程中出现信用卡会报错(无需填写,后台会自动生成)
        /// </summary>
        public string limit_pay { get; set; }
        /// <summary>
        /// 自定义参数(无需填写,后台会自动生成)
        /// </summary>
        public string product_id { get; set; }
        /// <summary>
        /// 附加数据(加密字符串,无需填写,后台会自动生成)
        /// </summary>
        public string attach { get; set; }
        /// <summary>
        /// sdk版本
        /// </summary>
        public string sdk_version { get; set; }
    }
}
