/*
 * Pairs a SettlementHeader2208 under setlinfo with a SettlementDetail2208 list under setldetail.
 */
using System.Collections.Generic;

namespace EvsaTra.Elralor.YiBao.Std.Entity.SiChuanResponse
{
    public class SettlementResponse2208
    {
        public SettlementHeader2208 setlinfo { get; set; }
        public List<SettlementDetail2208> setldetail { get; set; }
    }
}
