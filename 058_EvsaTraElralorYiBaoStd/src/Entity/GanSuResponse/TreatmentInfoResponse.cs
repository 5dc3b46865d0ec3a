/*
 * TreatmentInfoResponse holds a list of trtinfo2001 entries, initially null.
 */
using System.Collections.Generic;

namespace EvsaTra.Elralor.YiBao.Std.Entity.GanSuResponse
{
    public class TreatmentInfoResponse
    {
        public List<trtinfo2001> trtinfo { get; set; }
    }
}
