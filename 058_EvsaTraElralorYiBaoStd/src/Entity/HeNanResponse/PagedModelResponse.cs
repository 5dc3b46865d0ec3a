/*
 * Carries one page of _I1312Model items, with a total record count and a page count.
 */
using System.Collections.Generic;

namespace EvsaTra.Elralor.YiBao.Std.Entity.HeNanResponse
{
    internal class PagedModelResponse
    {
        public int recordCounts { get; set; }
        public int pages { get; set; }
        public List<_I1312Model> Items { get; set; }
    }
}
