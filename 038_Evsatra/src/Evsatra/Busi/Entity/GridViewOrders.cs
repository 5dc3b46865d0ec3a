/*
 * Flat row of order data for grid display: order number, goods identity, batch, dates, quantity,
 * price, total, approval number and order date.
 */
using System;
using Evsatra.Base.Utility;
using System.Data.Common;

namespace Evsatra.Busi.Entity
{
    public class GridViewOrders
    {
        public string OrderNo { get; set;}
        public string GoodCode { get; set; }
        public string GoodName { get; set; }
        public string Style { get; set; }
        public string Unit { get; set; }
        public string Factory { get; set; }
        public string BatchNo { get; set; }
        /// <summary>
        /// Dates are held as display strings here, not DateTime values, so no parsing happens.
        /// </summary>
        public string MftDate { get; set; }
        public string UsefulDate { get; set; }
        /// <summary>
        /// Quantity is an int here, while Price and TotalAmt are decimals; all three are nullable.
        /// </summary>
        public int? Quantity { get; set; }
        public decimal? Price { get; set; }
        public decimal? TotalAmt { get; set; }
        public string ApvNo { get; set; }
        public DateTime? OrderDate { get; set; }
    }
}
