/*
 * Declares status values with explicit codes whose numeric order differs from declaration order.
 */
namespace Evsatra.Frm.TradeManage.DisQuality
{
    public enum enumStatus
    {
        nosubmit = 40,
        submit = 10,
        Audit = 20,
        Done = 30,
        Cancel = 80,
        Reject = 90
    }
}
