/*
 * Wraps a list of mdtrtinfo5201 items; mdtrtinfo is null until set.
 */
using System.Collections.Generic;

namespace EvsaTra.Elralor.YiBao.Std.Entity.ShaanXiResponse
{
    public class MdtrtInfoResponse
    {
        public List<mdtrtinfo5201> mdtrtinfo { get; set; }
    }
}
