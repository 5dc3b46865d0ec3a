/*
 * Same three-part shape as SettlementResponse2101, built from setlinfo2102, setldetail2102 and
 * Detlcutinfo2102 instead.
 */
using System.Collections.Generic;

namespace EvsaTra.Elralor.YiBao.Std.Entity.SiChuanResponse
{
    public class SettlementResponse2102
    {
        public setlinfo2102 setlinfo { get; set; }
        public List<setldetail2102> setldetail { get; set; }
        public List<Detlcutinfo2102> detlcutinfo { get; set; }
    }
}
