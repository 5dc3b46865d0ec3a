/*
 * Holds the trtinfo2001 entries in one list named trtinfo.
 */
using System.Collections.Generic;

namespace EvsaTra.Elralor.YiBao.Std.Entity.SiChuanResponse
{
    public class TreatmentListResponse2001
    {
        public List<trtinfo2001> trtinfo { get; set; }
    }
}
