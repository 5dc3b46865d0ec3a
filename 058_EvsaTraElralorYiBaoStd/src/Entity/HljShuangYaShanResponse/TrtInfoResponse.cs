/*
 * Wraps a list of trtinfo2001 entries in the trtinfo property.
 */
using System.Collections.Generic;

namespace EvsaTra.Elralor.YiBao.Std.Entity.HljShuangYaShanResponse
{
   public class TrtInfoResponse
    {
        public List<trtinfo2001> trtinfo { get; set; }
    }

   
}
