/*
 * Wraps a single RequestData2201 payload under the property data.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.GanSuRequest
{
    public class ReqDataRequest2201
    {
        public RequestData2201 data { get; set; }
    }
}
