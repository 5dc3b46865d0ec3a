/*
 * Pairs one SettlementInfo2206 with a list of SettlementDetail2206 entries; both start null.
 */
using System.Collections.Generic;

namespace EvsaTra.Elralor.YiBao.Std.Entity.GanSuResponse
{
    public class SettlementSummaryResponse2206
    {
        public SettlementInfo2206 setlinfo { get; set; }

        public List<SettlementDetail2206> setldetail { get; set; }
    }
}
