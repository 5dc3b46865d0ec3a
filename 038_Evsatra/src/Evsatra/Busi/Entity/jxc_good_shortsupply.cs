/*
 * Serializable record of one out-of-stock registration for a goods item, carrying product
 * identity, pricing, stock, supplier, and who registered the shortage and when. Its only logic is
 * ProfitRate, which formats a margin percentage from SalePrice and NewPurcPrice. ischeck is a
 * plain selection flag that starts false.
 */
using System;

namespace Evsatra.Busi.Entity
{
    /// <summary>
    /// 商品缺货登记  jxc_good_shortsupply
    /// </summary>
    [Serializable]
    public class jxc_good_shortsupply
    {
        /// <summary>
        /// Backing field for ProfitRate; it starts as "0" but is rewritten on every read of the
        /// property.
        /// </summary>
        private string _profitRate = "0";
        public int rownum { get; set; }
        //行号
        public int ID { get; set; }
        public string GoodCode { get; set; }
        //商品编码
        public string GoodBarCode { get; set; }
        //商品条码
        public string GoodStdCode { get; set; }
        //本位码
        public string GBCode { get; set; }
        //国标码
        public string GoodName { get; set; }
        //通用名
        public string ProductName { get; set; }
        //商品名
        public string DoCode { get; set; }
        //剂型代码
        public int? GoodType { get; set; }
        //商品类型
        public int? DrgType { get; set; }
        //药品类型
        public int? SpecialDrgType { get; set; }
        //特殊管理品种类型
        public string Factory { get; set; }
        //厂家
        public string FactoryAddr { get; set; }
        //厂家地址
        public string Style { get; set; }
        //规格
        public string Unit { get; set; }
        //单位
        public bool? IsRetailUnit { get; set; }
        //是否是零售单位
        public string DoesType { get; set; }
        //剂型
        public string ApvNo { get; set; }
        //批准文号
        public string SBNo { get; set; }
        //医保编号
        public string Remark { get; set; }
        /// <summary>
        /// Stock quantities are nullable ints, so null (unknown) stays distinct from 0.
        /// </summary>
        public int? StkQty { get; set; }
        //库存数量
        public int? RetailStkQty { get; set; }
        //零售数量
        public decimal? SalePrice { get; set; }
        //零售价格
        public decimal? MemberPrice { get; set; }
        //会员价格
        public decimal? NewPurcPrice { get; set; }
        //最新采购价格
        public decimal? LastSalePrice { get; set; }
        //上次零售价格
        public string ShelfNo { get; set; }
        //货架编码
        public string StkNo { get; set; }
        //仓位编码
        public string RegMarks { get; set; }
        //成分备注
        public string SupplierID { get; set; }
        //供应商编码
        public string SupplierName { get; set; }
        //供应商名称
        public int? ShortSupplyCount { get; set; }
        //缺货数量
        public int? ShortSupplyId { get; set; }
        //登记人编号
        public string ShortSupplyName { get; set; }
        //登记人姓名
        public bool? State { get; set; }
        //状态
        public string RecordTime { get; set; }


        //登记时间
        public bool ischeck { get; set; } = false;
        /// <summary>
        /// 利润率
        /// </summary>
        public string ProfitRate
        {
            get
            {
                // Margin = (SalePrice − NewPurcPrice) / SalePrice × 100, with nulls read as 0 and
                // a divisor of 1 when SalePrice is 0 or null; for example 10 and 7 give "30.00%",
                // and a null SalePrice with NewPurcPrice 5 gives "-500.00%". F2 formatting follows
                // the current culture's decimal separator.
                return _profitRate = (((SalePrice ?? 0) - (NewPurcPrice ?? 0)) / ((SalePrice ?? 0) == 0 ? 1 : SalePrice.Value) * 100).ToString("F2") + "%";
            }
            set
            {
                // A stored value is not what the getter returns; the next read recomputes from the
                // prices and replaces it.
                _profitRate = value;
            }
        }
    }
}
