/*
 * Wraps a list of setlinfo15203 entries in the setlinfo property.
 */
using System.Collections.Generic;

namespace EvsaTra.Elralor.YiBao.Std.Entity.HljShuangYaShanResponse
{
    public class SetlInfoResponse
    {
        public List<setlinfo15203> setlinfo { get; set; }
    }
}
