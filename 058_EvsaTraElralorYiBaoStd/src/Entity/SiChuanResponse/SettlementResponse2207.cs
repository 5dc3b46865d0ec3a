/*
 * Pairs a SettlementHeader2207 under setlinfo with a SettlementDetail2207 list under setldetail.
 */
using System.Collections.Generic;

namespace EvsaTra.Elralor.YiBao.Std.Entity.SiChuanResponse
{
    public class SettlementResponse2207
    {
        public SettlementHeader2207 setlinfo { get; set; }
        public List<SettlementDetail2207> setldetail { get; set; }
    }
}
