/*
 * Maps the JSON cumInfo array to a list of CumInfo5206 entries.
 */
using System.Collections.Generic;

namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangXiResponse
{
    public class CumulativeInfoResponse
    {
        public List<CumInfo5206> cumInfo { get; set; }
    }
}
