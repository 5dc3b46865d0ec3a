/*
 * Wraps a list of mdtrtinfo5201 entries under the single property mdtrtinfo.
 */
using System.Collections.Generic;

namespace EvsaTra.Elralor.YiBao.Std.Entity.HljShuangYaShanResponse
{
    public class MdTrtInfoResponse
    {
        public List<mdtrtinfo5201> mdtrtinfo { get; set; }
    }
}
