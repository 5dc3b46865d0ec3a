/*
 * Pairs one SettlementInfo2208 with a list of SettlementDetail2208 entries; both start null.
 */
using System.Collections.Generic;

namespace EvsaTra.Elralor.YiBao.Std.Entity.GanSuResponse
{
    public class SettlementSummaryResponse2208
    {
        public SettlementInfo2208 setlinfo { get; set; }

        public List<SettlementDetail2208> setldetail { get; set; }
    }
}
