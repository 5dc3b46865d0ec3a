/*
 * Holds a list of mdtrtinfo5201 entries under mdtrtinfo, which stays null if it is never assigned.
 */
using System.Collections.Generic;

namespace EvsaTra.Elralor.YiBao.Std.Entity.NeiMengNewResponse
{
    public class _5201Response
    {
       public List<mdtrtinfo5201> mdtrtinfo { get; set; }
    }


}
