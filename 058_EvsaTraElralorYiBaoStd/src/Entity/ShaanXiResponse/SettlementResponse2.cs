/*
 * Pairs a single setlinfo5203 header with a list of setldetail5203 detail rows.
 */
using System.Collections.Generic;

namespace EvsaTra.Elralor.YiBao.Std.Entity.ShaanXiResponse
{
    public class SettlementResponse2
    {
        public setlinfo5203 setlinfo { get; set; }
        public List<setldetail5203> setldetail{ get; set; }
    }
}
