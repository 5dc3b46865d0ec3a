/*
 * Serializable header record of a store purchase order. It holds the date, order number, state,
 * total, remark, company and supplier names, with no logic.
 */
using System;

namespace Evsatra.Busi.Entity
{
    /// <summary>
    /// 门店采购订单抬头 jxc_ctd_buymain
    /// </summary>
    [Serializable]
    public class ChainBuyMain
    {
        public int ID { get; set; }
        public DateTime? rq { get; set; }
        public String OrderNo { get; set; }
        public string xgdjbh { get; set; }
        /// <summary>
        /// State is a nullable int with no fixed set of values in this class; null means unset.
        /// </summary>
        public int? State { get; set; }
        public decimal? TotalAmt { get; set; }
        public String Remark { get; set; }
        public string corpname { get; set; }
        public string SupplierName { get; set; }
    }
}
