/*
 * Response body exposing a list of data5204 records as QueryData.
 */
using System.Collections.Generic;

namespace EvsaTra.Elralor.YiBao.Std.Entity.HljShuangYaShanResponse
{
    public class SettlementQueryResponse
    {
        public List<data5204> QueryData { get; set; }
    }
}
