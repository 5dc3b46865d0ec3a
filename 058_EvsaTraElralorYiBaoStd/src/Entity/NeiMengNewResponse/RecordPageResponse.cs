/*
 * Wraps one page of data1304 records together with a nullable total record count and page count.
 */
using System.Collections.Generic;

namespace EvsaTra.Elralor.YiBao.Std.Entity.NeiMengNewResponse
{
    public class RecordPageResponse
    {
        /// <summary>
        /// Nullable, so an absent count stays null rather than reading as zero.
        /// </summary>
        public int? recordCounts { get; set; }

        public int? pages { get; set; }

        public List<data1304> data { get; set; }
    }
}
