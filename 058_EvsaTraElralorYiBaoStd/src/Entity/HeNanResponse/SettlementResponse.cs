/*
 * Groups one setlinfo settlement summary with lists of setldetail and detlcutinfo entries for a
 * settlement reply.
 */
using System.Collections.Generic;

namespace EvsaTra.Elralor.YiBao.Std.Entity.HeNanResponse
{
    public class SettlementResponse
    {
        public setlinfo setlinfo { get; set; }
        public List<setldetail> setldetail { get; set; }
        public List<detlcutinfo> detlcutinfo { get; set; }
    }
}
