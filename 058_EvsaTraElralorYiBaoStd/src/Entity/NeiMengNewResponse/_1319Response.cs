/*
 * Carries a paged reply in two integer counters plus a data1319 list that starts null.
 */
using System.Collections.Generic;

namespace EvsaTra.Elralor.YiBao.Std.Entity.NeiMengNewResponse
{
    /// <summary>
    /// 1319
    /// </summary>
    class _1319Response
    {
        public int recordCounts { get; set; }
        public int pages { get; set; }
        public List<data1319> data { get; set; }
    }
}
