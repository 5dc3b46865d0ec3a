/*
 * Holds two integer paging counts, both zero by default, and a list of _I1312Model items; the
 * class is internal to its assembly.
 */
using System.Collections.Generic;

namespace EvsaTra.MedicalInsurance.Std.Entity.ShanXiResponse
{
    class PagedRecordResponse2
    {
        public int recordCounts { get; set; }
        public int pages { get; set; }
        public List<_I1312Model> data { get; set; }
    }
}
