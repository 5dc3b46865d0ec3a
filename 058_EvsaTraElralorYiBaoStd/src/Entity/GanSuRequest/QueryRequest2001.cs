/*
 * Wraps a single data2001 query payload under the property data.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.GanSuRequest
{
    public class QueryRequest2001
    {
        public data2001 data { get; set; }
    }
    
}
