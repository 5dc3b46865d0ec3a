namespace Evsatra.Busi.Entity
{
    /// <summary>
    /// All counts are plain ints that default to 0. An unset limit or rate cannot be told apart
    /// from a real 0.
    /// </summary>
    public class CheckOutRetail
    {
        /// <summary>
        /// 商品编码
        /// </summary>
        public string GoodCode { get; set; }

        /// <summary>
        /// 商品名称
        /// </summary>
        public string GoodName { get; set; }

        /// <summary>
        /// 出库数量
        /// </summary>
        public int SaleNum { get; set; }

        /// <summary>
        /// 限定数量
        /// </summary>
        public int LmtPurcQty { get; set; }

        /// <summary>
        /// 出库差数量
        /// </summary>
        public int SaleNumRetail { get; set; }

        /// <summary>
        /// 转换率
        /// </summary>
        public int RetailRate { get; set; }

        /// <summary>
        /// 特殊药品类型
        /// </summary>
        public int SpecialDrugType { get; set; }
    }
}
