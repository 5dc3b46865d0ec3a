/*
 * Holds one batch payment row's numbers and amounts; PayCkState starts true for each new instance.
 */
namespace Evsatra.Common.UserDataCrl.Paymentrecords
{
    public class PaymentrecordsBatch
    {
        public string PayNo { get; set; }
        public string SourceNo { get; set; }
        public decimal TotalAmt { get; set; }
        public decimal WaitPayAmt { get; set; }
        public decimal PaymentAmount { get; set; }
        public bool PayCkState { get; set; } = true;
    }
}
