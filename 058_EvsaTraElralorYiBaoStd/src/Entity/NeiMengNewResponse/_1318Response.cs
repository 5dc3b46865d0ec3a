/*
 * Carries a paged reply with two integer counters and a data1318 list that stays null until
 * assigned.
 */
using System.Collections.Generic;

namespace EvsaTra.Elralor.YiBao.Std.Entity.NeiMengNewResponse
{
    /// <summary>
    /// 1318
    /// </summary>
    class _1318Response
    {
        public int recordCounts { get; set; }
        public int pages { get; set; }
        public List<data1318> data { get; set; }
    }
}
