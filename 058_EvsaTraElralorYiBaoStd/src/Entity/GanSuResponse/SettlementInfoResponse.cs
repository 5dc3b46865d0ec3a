/*
 * Pairs one setlinfo5203 object with a list of setldetail5203 entries; both start null.
 */
using System.Collections.Generic;

namespace EvsaTra.Elralor.YiBao.Std.Entity.GanSuResponse
{
    public class SettlementInfoResponse
    {
        public setlinfo5203 setlinfo { get; set; }

        public List<setldetail5203> setldetail { get; set; }
    }
}
