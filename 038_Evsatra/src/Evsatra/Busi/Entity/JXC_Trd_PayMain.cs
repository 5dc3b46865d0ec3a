/*
 * Holds one payment record as plain auto-properties, linked to its source document by SourceNo.
 */
using System;

namespace Evsatra.Busi.Entity
{
    public class JXC_Trd_PayMain
    {
        public string PayNo { get; set; }
        public string SourceNo { get; set; }
        public decimal PaymentAmount { get; set; }
        public DateTime PayTime { get; set; }
        public string PayMan { get; set; }
    }
}
