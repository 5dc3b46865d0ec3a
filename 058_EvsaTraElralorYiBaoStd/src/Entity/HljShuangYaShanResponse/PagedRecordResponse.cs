/*
 * Internal paged result with a data list of data1304 items and nullable count fields.
 */
using System.Collections.Generic;

namespace EvsaTra.Elralor.YiBao.Std.Entity.HljShuangYaShanResponse
{
   internal class PagedRecordResponse
    {
       /// <summary>
       /// Nullable, so an unset count stays null rather than becoming zero.
       /// </summary>
       public int? recordCounts { get; set; }
       public int? pages { get; set; }
        public List<data1304> data { get; set; }
    }
}
