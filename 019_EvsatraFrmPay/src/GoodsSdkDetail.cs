using System;

namespace Evsatra.Frm.Pay
{
    /// <summary>
    /// One goods line within GoodsSdk; goods_id must not be empty.
    /// </summary>
    public class GoodsSdkDetail
    {
        /// <summary>
        /// 商品ID(不能为空)
        /// </summary>
        public string goods_id { get; set; }
        /// <summary>
        /// 商品名
        /// </summary>
        public string goods_name { get; set; }
        /// <summary>
        /// 商品数量
        /// </summary>
        public Double quantity { get; set; }
        /// <summary>
        /// 商品价格
        /// </summary>
        public Int64 price { get; set; }
    }
}
