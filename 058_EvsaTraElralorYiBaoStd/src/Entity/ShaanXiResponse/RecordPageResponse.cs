/*
 * Pairs a list of data1304 items with nullable recordCounts and pages, which stay null when unset.
 */
using System.Collections.Generic;

namespace EvsaTra.Elralor.YiBao.Std.Entity.ShaanXiResponse
{
    class RecordPageResponse
    {
        public int? recordCounts { get; set; }
        public int? pages { get; set; }        
        public List<data1304> RecordItems { get; set; }
    }
}
