/*
 * Pairs one setlinfo2103 object with a list of setldetail2103 entries; both start null.
 */
using System.Collections.Generic;

namespace EvsaTra.Elralor.YiBao.Std.Entity.GanSuResponse
{
    public class SettlementRefundResponse
    {
        public setlinfo2103 setlinfo { get; set; }

        public List<setldetail2103> setldetail { get; set; }
    }
}
