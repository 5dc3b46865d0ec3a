/*
 * Internal paged result that pairs recordCounts and pages with a data list of _I1312Model items.
 */
using System.Collections.Generic;

namespace EvsaTra.Elralor.YiBao.Std.Entity.HljShuangYaShanResponse
{
   internal class PagedModelResponse
    {
       /// <summary>
       /// A plain int, so when nothing sets it, the value reads as zero.
       /// </summary>
       public int recordCounts { get; set; }
       public int pages { get; set; }
       public List<_I1312Model> data { get; set; }
    }
}
