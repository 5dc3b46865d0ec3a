/*
 * Holds a list of Psnfixmedin5302 entries under psnfixmedin, which stays null if it is never
 * assigned.
 */
using System.Collections.Generic;

namespace EvsaTra.Elralor.YiBao.Std.Entity.NeiMengNewResponse
{
    public class _5302Response
    {
       public List<Psnfixmedin5302> psnfixmedin { get; set; }
    }

}
