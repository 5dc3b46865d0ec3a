
/*
 * One shift-duty print row: a type label with its count and total.
 */
namespace Evsatra.Frm.AppSale.Print
{
    public class PrintShiftDutyDetail
    {
        public string type { get; set; }
        public int count { get; set; }
        public decimal total { get; set; }
    }
}
