/*
 * ResultListResponse holds a list of ResultItem entries, initially null.
 */
using System.Collections.Generic;

namespace EvsaTra.Elralor.YiBao.Std.Entity.GanSuResponse
{
    public class ResultListResponse
    {
        public List<ResultItem> result { get; set; }
    }
}
