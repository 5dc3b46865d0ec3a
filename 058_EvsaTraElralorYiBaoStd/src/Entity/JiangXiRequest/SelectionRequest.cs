/*
 * Selection request body that carries a list of selinfo3505 entries rather than one object.
 */
using System.Collections.Generic;

namespace EvsaTra.Elralor.YiBao.Std.Entity.JiangXiRequest
{
    public class SelectionRequest
    {
        public List<selinfo3505> selinfo { get; set; }

    }
}
