/*
 * Wraps a list of trtinfo2001 entries as one response object.
 */
using System.Collections.Generic;

namespace EvsaTra.Elralor.YiBao.Std.Entity.HeNanResponse
{
    public class TripInfoResponse
    {
        public List<trtinfo2001> trtinfo { get; set; }
    }
}
