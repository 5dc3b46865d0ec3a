/*
 * Wraps a single data1901 query payload under the property data.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.GanSuRequest
{
    public class QueryRequest1901
    {
        public data1901 data { get; set; }
    }
    
}
