/*
 * Holds one checkout's payment figures, mostly as strings, with up to three type and amount pairs.
 * It also carries an integer net pay, the secondary-screen window and a count of payment modes.
 */
namespace Evsatra.Frm.AppSale.BaseClass
{
    public class PayMode
    {
        public bool IsMultiPay { get; set; }
        public string DueAmt { get; set; }
        public string PayType { get; set; }
        public string Payment { get; set; }
        public string PayType1 { get; set; }
        public string Payment1 { get; set; }
        public string PayType2 { get; set; }
        public string Payment2 { get; set; }
        public string Total { get; set; }
        public string Change { get; set; }
        public string FavorableAmt { get; set; }
        public int NetPay { get; set; }
        public WinViceScreen Win { get; set; }
        /// <summary>
        /// A new instance starts at one payment mode, so callers need only raise it for split
        /// payments.
        /// </summary>
        public int PayModeCount { get; set; } = 1;
    }
}
