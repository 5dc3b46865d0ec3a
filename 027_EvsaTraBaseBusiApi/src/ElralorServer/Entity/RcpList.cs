using System;

namespace EvsaTra.Base.Busi.Api.ElralorServer.Entity
{
    /// <summary>
    /// 处方明细
    /// </summary>
    public class RcpList
    {
        /// <summary>
        /// Prescription item line. IsUse starts as true, so a new line counts as in use.
        /// </summary>
        public RcpList()
        {
            this.IsUse = new bool?(true);
        }

        public string ID { get; set; }

        /// <summary>
        /// Joins this line to RcpMain.RcpNo.
        /// </summary>
        public string RcpNo { get; set; }

        /// <summary>
        /// 开方时间
        /// </summary>
        public DateTime? MakeRcpTime { get; set; }

        /// <summary>
        /// 开方人
        /// </summary>

        public string Client { get; set; }

        /// <summary>
        /// 商品编码
        /// </summary>
        public string GoodCode { get; set; }

        /// <summary>
        /// 通用名称
        /// </summary>
        public string GoodName { get; set; }

        /// <summary>
        /// 商品规格
        /// </summary>
        public string GoodStdCode { get; set; }

        /// <summary>
        /// 商品类型
        /// </summary>
        public string GoodType { get; set; }

        /// <summary>
        /// 商品批号
        /// </summary>
        public string BatchNo { get; set; }

        /// <summary>
        /// 生产厂家
        /// </summary>
        public string Factory { get; set; }

        /// <summary>
        /// 剂型代码
        /// </summary>
        public string DoesType { get; set; }

        /// <summary>
        /// 国标代码
        /// </summary>
        public string GbCode { get; set; }

        /// <summary>
        /// 批准文号
        /// </summary>
        public string ApvNo { get; set; }

        /// <summary>
        /// 使用积分
        /// </summary>
        public Decimal? Integral { get; set; }

        /// <summary>
        /// 零售系数
        /// </summary>
        public int? RetailRate { get; set; }

        /// <summary>
        /// 最小单位
        /// </summary>
        public string MinUnit { get; set; }

        /// <summary>
        /// 最小单位转换（系数）
        /// </summary>
        public int? MinUnitCount { get; set; }

        /// <summary>
        /// 生产日期
        /// </summary>
        public DateTime? MftDate { get; set; }

        /// <summary>
        /// 有效期至
        /// </summary>
        public DateTime? UsefulDate { get; set; }

        /// <summary>
        /// 是否是零售单位 1 是最小单位  2 非最小单位
        /// </summary>
        public bool? IsRetailUnit { get; set; }

        /// <summary>
        /// 单位
        /// </summary>
        public string Unit { get; set; }

        /// <summary>
        /// 数量
        /// </summary>
        public int? Quantity { get; set; }

        /// <summary>
        /// Unit price. TotalAmt is stored separately and is not worked out from Price times
        /// Quantity in this class.
        /// </summary>
        public Decimal? Price { get; set; }

        /// <summary>
        /// 总价
        /// </summary>
        public Decimal? TotalAmt { get; set; }

        /// <summary>
        /// 用法
        /// </summary>
        public string Usage { get; set; }

        /// <summary>
        /// 开方时间
        /// </summary>
        public DateTime? CreateTime { get; set; }

        public bool? IsUse { get; set; }

        /// <summary>
        /// Free text. No values are defined here.
        /// </summary>
        public string Style { get; set; }
    }
}
