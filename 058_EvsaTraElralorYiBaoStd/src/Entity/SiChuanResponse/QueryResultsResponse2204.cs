/*
 * Holds the QueryResult2204 entries in one list named result.
 */
using System.Collections.Generic;

namespace EvsaTra.Elralor.YiBao.Std.Entity.SiChuanResponse
{
    public class QueryResultsResponse2204
    {
        public List<QueryResult2204> result { get; set; }
    }
}
