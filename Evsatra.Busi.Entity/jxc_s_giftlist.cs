using System;

namespace Evsatra.Busi.Entity
{
    /// <summary>
    /// 满赠活动商品 jxc_s_giftlist
    /// </summary>
    public class jxc_s_giftlist
    {
        /// <summary>
        /// 主键
        /// </summary>
        public string ID { get; set; }

        /// <summary>
        /// 活动ID
        /// </summary>
        public string GiftMainID { get; set; }

        /// <summary>
        /// 商品编码
        /// </summary>
        public string Goodcode { get; set; }

        /// <summary>
        /// 本位码
        /// </summary>
        public string GoodStdCode { get; set; }

        /// <summary>
        /// 国家编码
        /// </summary>
        public string GbCode { get; set; }

        /// <summary>
        /// 条码
        /// </summary>
        public string GoodBarCode { get; set; }

        /// <summary>
        /// 商品类型
        /// </summary>
        public int? GoodType { get; set; }

        /// <summary>
        /// 商品名称
        /// </summary>
        public string GoodName { get; set; }

        /// <summary>
        /// 通用名
        /// </summary>
        public string ProductName { get; set; }

        /// <summary>
        /// 生产厂家
        /// </summary>
        public string Factory { get; set; }

        /// <summary>
        /// 产地
        /// </summary>
        public string FactoryAddr { get; set; }

        /// <summary>
        /// 规格
        /// </summary>
        public string Style { get; set; }

        /// <summary>
        /// 单位
        /// </summary>
        public string Unit { get; set; }

        /// <summary>
        /// 是否拆零
        /// </summary>
        public bool? IsCanRetail { get; set; }

        /// <summary>
        /// 拆零单位
        /// </summary>
        public string RetailUnit { get; set; }

        /// <summary>
        /// 限购数量
        /// </summary>
        public int? BuyLimitQty { get; set; }
    }
}
