/*
 * Response body whose only member, cuminfo, holds a list of cuminfo5206 entries.
 */
using System.Collections.Generic;

namespace EvsaTra.Elralor.YiBao.Std.Entity.GanSuResponse
{
    public class _5206Response
    {
        public List<cuminfo5206> cuminfo { get; set; }
    }
}
