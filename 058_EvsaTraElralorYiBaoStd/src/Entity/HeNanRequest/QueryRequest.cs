/*
 * Holds the query parameters under a single property named data.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.HeNanRequest
{
    /// <summary>
    /// 费用明细查询
    /// </summary>
    public class QueryRequest
    {
        public data2001 data { get; set; }
     
    }
}
