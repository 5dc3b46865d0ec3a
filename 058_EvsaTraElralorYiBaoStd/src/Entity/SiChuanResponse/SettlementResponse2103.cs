/*
 * Pairs one setlinfo2103 with a setldetail2103 list; unlike 2101 and 2102 it has no detlcutinfo.
 */
using System.Collections.Generic;

namespace EvsaTra.Elralor.YiBao.Std.Entity.SiChuanResponse
{
    public class SettlementResponse2103
    {
        public setlinfo2103 setlinfo { get; set; }
        public List<setldetail2103> setldetail { get; set; }
    }
}
