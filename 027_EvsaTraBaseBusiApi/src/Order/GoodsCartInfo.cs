using System.Collections.Generic;

namespace EvsaTra.Base.Busi.Api.Order
{
    /// <summary>
    /// 购物车信息
    /// </summary>
    public class GoodsCartInfo :GoodBaseInfo
    {

        /// <summary>
        /// 折扣
        /// </summary>
        public object Tag { get; set; }

        /// <summary>
        /// 采购数量
        /// </summary>
        public decimal Count { get; set; }

        /// <summary>
        /// 商品价格信息
        /// </summary>
        public List<Price> price { get; set; }

        /// <summary>
        /// 商品优惠方式
        /// </summary>
        public int act_type { get; set; }
        /// <summary>
        /// 对照药
        /// </summary>
        public string DBZ { get; set; }

        /// <summary>
        /// 阳光采购折扣
        /// </summary>
        public object Special { get; set; }
        /// <summary>
        /// 批准文号
        /// </summary>
        public string ApvNo { get; set; }

    }
}
