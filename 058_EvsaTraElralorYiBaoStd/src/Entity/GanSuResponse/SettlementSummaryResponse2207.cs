/*
 * Pairs one SettlementCancelInfo with a list of SettlementCancelDetail entries; both start null.
 */
using System.Collections.Generic;

namespace EvsaTra.Elralor.YiBao.Std.Entity.GanSuResponse
{
    public class SettlementSummaryResponse2207
    {
        public SettlementCancelInfo setlinfo { get; set; }

        public List<SettlementCancelDetail> setldetail { get; set; }
    }
}
