/*
 * Pairs a SettlementHeader2206 under setlinfo with a SettlementDetail2206 list under setldetail.
 */
using System.Collections.Generic;

namespace EvsaTra.Elralor.YiBao.Std.Entity.SiChuanResponse
{
    public class SettlementResponse2206
    {
        public SettlementHeader2206 setlinfo { get; set; }
        public List<SettlementDetail2206> setldetail { get; set; }
    }
}
