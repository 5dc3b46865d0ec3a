/*
 * Carries a list of data1304 records; the record and page counts are nullable, so either may be
 * absent.
 */
using System.Collections.Generic;

namespace EvsaTra.Elralor.YiBao.Std.Entity.HeNanResponse
{
    internal class PagedRecordResponse
    {
        public int? recordCounts { get; set; }
        public int? pages { get; set; }
        public List<data1304> data { get; set; }
    }
}
