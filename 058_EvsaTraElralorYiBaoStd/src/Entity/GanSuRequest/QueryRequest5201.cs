/*
 * Wraps a single data5201 query payload under the property data.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.GanSuRequest
{
    public class QueryRequest5201
    {
        public data5201 data { get; set; }
    }
}
