using System;

namespace Evsatra.Frm.Pay
{
    /// <summary>
    /// Query JSON body. trade_type 1 means a payment. to_remote is left at 0, so the SDK may answer
    /// from its local store.
    /// </summary>
    class QueryOrderSdkRequest
    {
        /// <summary>
        /// 支付平台(单次查询值可为0，查询支付宝调用查询方法传1，查询微信传2，查询财付通传2)
        /// </summary>
        public Int32 pay_platform { get; set; }
        /// <summary>
        /// 交易类型(交易类型(1.收款2.关单3.退款4.冲正5.修改密码，查询subMchInfo6.查询status7.终端注册8.允许部分退款9.查询退款单10查询identityMapping 11查询订单明细)
        /// </summary>
        public Int32 trade_type { get; set; }
        /// <summary>
        /// 订单号(业务订单号)
        /// </summary>
        public String out_trade_no { get; set; }
        /// <summary>
        /// 是否从微信或者财付通端查询(0SDK内部有轮询查询本地数据库的机制，如果支付已经完成，那么就直接走本地查询，否则调用方法会pending 10s钟，这个时候建议接口调用方不要退出，pending 10s钟后返回。1无论支付是否已经在服务端完成，本次请求都直接发往微信或者财付通进行查询)
        /// </summary>
        public Int32  to_remote { get; set; }
    }
}
