/*
 * Extends ShiftDuty with detail rows; detail stays null until it is assigned.
 */
using System.Collections.Generic;

namespace Evsatra.Frm.AppSale.Print
{
    public class PrintShiftDutyMain : ShiftDuty
    {
        public List<PrintShiftDutyDetail> detail { get; set; }
    }
}
