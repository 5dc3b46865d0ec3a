/*
 * Internal to its assembly; pairs integer recordCounts and pages with a list of result1317 items.
 */
using System.Collections.Generic;

namespace EvsaTra.Elralor.YiBao.Std.Entity.SiChuanResponse
{
    internal class PagedResponse1317
    {
        public int recordCounts { get; set; }
        public int pages { get; set; }
        public List<result1317> data { get; set; }
    }
}
