/*
 * Wraps a single Data3202 query payload under the property data.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.GanSuRequest
{
    public class QueryRequest3202
    {
        public Data3202 data { get; set; }

    }

}
