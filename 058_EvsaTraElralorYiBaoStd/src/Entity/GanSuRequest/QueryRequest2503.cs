/*
 * Wraps a single data2503 query payload under the property data.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.GanSuRequest
{
    public class QueryRequest2503
    {
        public data2503 data { get; set; }
    }
    
}
