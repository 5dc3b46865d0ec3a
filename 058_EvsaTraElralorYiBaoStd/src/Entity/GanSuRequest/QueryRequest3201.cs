/*
 * Wraps a single data3201 query payload under the property data.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.GanSuRequest
{
    public class QueryRequest3201
    {
        public data3201 data { get; set; }

    }

}
