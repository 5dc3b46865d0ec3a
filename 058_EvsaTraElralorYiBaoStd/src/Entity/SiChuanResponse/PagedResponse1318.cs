/*
 * Internal to its assembly; pairs integer recordCounts and pages with a list of data1318 items.
 */
using System.Collections.Generic;

namespace EvsaTra.Elralor.YiBao.Std.Entity.SiChuanResponse
{
    internal class PagedResponse1318
    {
        public int recordCounts { get; set; }
        public int pages { get; set; }
        public List<data1318> data { get; set; }
    }
}
