/*
 * Product detail reply. Details holds the GoodBaseInfo record extended with storage condition,
 * dosage form, import flag, unit conversion, an image list and a tiered Price list. Description
 * holds the long-form text sections.
 */
using System.Collections.Generic;

namespace EvsaTra.Base.Busi.Api.Order
{
    /// <summary>
    /// 返回数据
    /// </summary>
    public class GoodsDetails
    {
        /// <summary>
        /// 基本信息
        /// </summary>
        public GoodsDetailsInfo Details { get; set; }
        /// <summary>
        /// 详情信息
        /// </summary>
        public GoodsInfoDataSource Description { get; set; }
    }

    /// <summary>
    /// 商品详情
    /// </summary>
    public class GoodsDetailsInfo: GoodBaseInfo
    {        
        /// <summary>
        /// 存储条件
        /// </summary>
        public string StorageCdtion { get; set; }
        /// <summary>
        /// 剂型
        /// </summary>
        public string RxType { get; set; }
        /// <summary>
        /// 是否进口
        /// </summary>
        public string IsImport { get; set; }
        /// <summary>
        /// 换算
        /// </summary>
        public string ConvertRate { get; set; }
        /// <summary>
        /// 图片
        /// </summary>
        public List<string> ImageSrc { get; set; }

        public string Promotion { get; set; }   
        /// <summary>
        /// 批准文号
        /// </summary>
        public string ApvNo { get; set; }
        /// <summary>
        /// 价格信息
        /// </summary>
        public List<Price> price { get; set; }
        /// <summary>
        /// 优惠方式
        /// </summary>
        public int act_type { get; set; }
        /// <summary>
        /// 对照药
        /// </summary>
        public string DBZ { get; set; }

        /// <summary>
        /// Special is typed object, so its runtime type depends on whatever fills it.
        /// </summary>
        public object Special { get; set; }
    }

    /// <summary>
    /// Pair of strings, FirstString and SecondString; FAQ, Safeguard and Specification below have
    /// the same shape but are distinct types that cannot be assigned to one another.
    /// </summary>
    public class Description
    {
        public string FirstString { get; set; }
        public string SecondString { get; set; }
    }

    public class FAQ
    {
        public string FirstString { get; set; }
        public string SecondString { get; set; }
    }

    public class Safeguard
    {
        public string FirstString { get; set; }
        public string SecondString { get; set; }
    }

    public class Specification
    {
        public string FirstString { get; set; }
        public string SecondString { get; set; }
    }

    /// <summary>
    /// Long-form detail text, one plain string per section.
    /// </summary>
    public class GoodsInfoDataSource
    {
        public string description { get; set; }

        public string Faq { get; set; }

        public string specification { get; set; }

        public string safeguard { get; set; }
    }
}
