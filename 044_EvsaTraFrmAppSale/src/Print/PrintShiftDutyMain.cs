using System.Collections.Generic;
using EvsaTra.Elralor.Manager.BaseClass;
using EvsaTra.Elralor.Data.Client.DbExtension;

namespace Evsatra.Frm.AppSale.Print
{
    /// <summary>
    /// Adds per-type detail rows to ShiftDuty; null until assigned.
    /// </summary>
    public class PrintShiftDutyMain : ShiftDuty
    {
        public List<PrintShiftDutyDetail> detail { get; set; }
    }
}
