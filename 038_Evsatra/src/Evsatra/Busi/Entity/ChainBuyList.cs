/*
 * Serializable line record of a store purchase order. It holds goods identity, batch and dates,
 * quantity, price, total and retail-unit settings, with no logic.
 */
using System;

namespace Evsatra.Busi.Entity
{
    /// <summary>
    /// 门店采购订单单据 jxc_ctd_buylist
    /// </summary>
    [Serializable]
    public class ChainBuyList
    {
        public int ID { get; set; }
        public String goodcode { get; set; }
        public String ArticleNumber { get; set; }
        public String GoodName { get; set; }
        public String Style { get; set; }
        public String Unit { get; set; }
        public string Factory { get; set; }
        /// <summary>
        /// Quantity, price and total are nullable and stored independently; no member here
        /// multiplies Quantity by Price to fill TotalAmt.
        /// </summary>
        public decimal? Quantity { get; set; }
        public decimal? Price { get; set; }
        public decimal? TotalAmt { get; set; }
        public String BatchNo { get; set; }
        public DateTime? UsefulDate { get; set; }
        public DateTime? MftDate { get; set; }
        public String ApvNo { get; set; }
        public string DoesType { get; set; }
        /// <summary>
        /// Nullable, so null stays distinct from false and must be handled by readers.
        /// </summary>
        public bool? IsCanRetail { get; set; }
        /// <summary>
        /// Nullable int; an unset rate reads as null rather than 0.
        /// </summary>
        public int? RetailRate { get; set; }
        public string RetailUnit { get; set; }
    }
}
