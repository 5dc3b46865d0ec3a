/*
 * Holds one setlinfo5203 under setlinfo and a list of setldetail5203 rows under setldetail; both
 * stay null until assigned.
 */
using System.Collections.Generic;

namespace EvsaTra.Elralor.YiBao.Std.Entity.NeiMengNewResponse
{
    public class _5203Response
    {
        public setlinfo5203 setlinfo { get; set; }
        public List<setldetail5203> setldetail { get; set; }
    }


}
