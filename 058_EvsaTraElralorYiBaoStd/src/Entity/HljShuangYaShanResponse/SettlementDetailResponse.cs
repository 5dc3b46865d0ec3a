/*
 * Groups one setlinfo2102 object with two lists of setldetail2102 and Detlcutinfo2102 entries.
 * Each property is null until set, so callers must check before iterating.
 */
using System.Collections.Generic;

namespace EvsaTra.Elralor.YiBao.Std.Entity.HljShuangYaShanResponse
{
    public class SettlementDetailResponse
    {
        /// <summary>
        /// setlinfo
        /// </summary>
        public setlinfo2102 setlinfo { get; set; }
        /// <summary>
        /// setldetail
        /// </summary>
        public List<setldetail2102> setldetail { get; set; }
        /// <summary>
        /// detlcutinfo
        /// </summary>
        public List<Detlcutinfo2102> detlcutinfo { get; set; }
    }


}
