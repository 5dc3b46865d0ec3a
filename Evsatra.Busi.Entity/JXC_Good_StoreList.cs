using System;

namespace Evsatra.Busi.Entity
{
    /// <summary>
    /// 商品储存(货位)明细 jxc_good_storelist
    /// </summary>
    public class JXC_Good_StoreList
    {
        /// <summary>
        /// 主键
        /// </summary>
        public string ID { get; set; }

        /// <summary>
        /// 储存编号
        /// </summary>
        public string StoreCode { get; set; }

        /// <summary>
        /// 商品编码
        /// </summary>
        public string GoodCode { get; set; }

        /// <summary>
        /// 本位码
        /// </summary>
        public string GoodStdCode { get; set; }

        /// <summary>
        /// 国家编码
        /// </summary>
        public string GBCode { get; set; }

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
        /// 助记码
        /// </summary>
        public string DoCode { get; set; }

        /// <summary>
        /// 规格
        /// </summary>
        public string Style { get; set; }

        /// <summary>
        /// 单位
        /// </summary>
        public string Unit { get; set; }

        /// <summary>
        /// 生产厂家
        /// </summary>
        public string Factory { get; set; }

        /// <summary>
        /// 产地
        /// </summary>
        public string FactoryAddr { get; set; }

        /// <summary>
        /// 批准文号
        /// </summary>
        public string ApvNo { get; set; }

        /// <summary>
        /// 剂型
        /// </summary>
        public string DoesType { get; set; }

        /// <summary>
        /// 药品类型
        /// </summary>
        public int? DrgType { get; set; }

        /// <summary>
        /// 特殊药品类型
        /// </summary>
        public int? SpecialDrgType { get; set; }

        /// <summary>
        /// 处方药类型
        /// </summary>
        public int? RcpDrgType { get; set; }

        /// <summary>
        /// 处方类别
        /// </summary>
        public string RxType { get; set; }

        /// <summary>
        /// 拆零单位
        /// </summary>
        public string MinUnit { get; set; }

        /// <summary>
        /// 拆零数量
        /// </summary>
        public int? MinUnitCount { get; set; }

        /// <summary>
        /// 拆零比
        /// </summary>
        public int? RetailRate { get; set; }

        /// <summary>
        /// 换算比
        /// </summary>
        public int? ConvertRate { get; set; }

        /// <summary>
        /// 是否进口
        /// </summary>
        public int IsImport { get; set; }

        /// <summary>
        /// 是否拆零单位
        /// </summary>
        public bool IsRetailUnit { get; set; }

        /// <summary>
        /// 数量
        /// </summary>
        public int? Quantity { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        public int State { get; set; }

        /// <summary>
        /// 首次时间
        /// </summary>
        public DateTime? FirstTime { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateTime { get; set; }

        /// <summary>
        /// 审核时间
        /// </summary>
        public DateTime? ChkTime { get; set; }

        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime? ModifyTime { get; set; }
    }
}
