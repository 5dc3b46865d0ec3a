/*
 * Groups one setlinfo2102 settlement summary with lists of setldetail2102 and Detlcutinfo2102
 * entries for a settlement detail reply.
 */
using System.Collections.Generic;

namespace EvsaTra.Elralor.YiBao.Std.Entity.HeNanResponse
{
    public class SettlementDetailResponse
    {
        public setlinfo2102 setlinfo { get; set; }
        public List<setldetail2102> setldetail { get; set; }
        public List<Detlcutinfo2102> detlcutinfo { get; set; }
    }
}
