/*
 * Internal to its assembly; pairs integer recordCounts and pages with a list of _I1312Model items.
 */
using System.Collections.Generic;

namespace EvsaTra.Elralor.YiBao.Std.Entity.SiChuanResponse
{
    internal class PagedResponse1312
    {
        public int recordCounts { get; set; }
        public int pages { get; set; }
        public List<_I1312Model> data { get; set; }
    }
}
