/*
 * Wraps a single data2601 query payload under the property data.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.GanSuRequest
{
    public class QueryRequest2601
    {
        public data2601 data { get; set; }
    }
    
}
