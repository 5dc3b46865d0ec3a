/*
 * Wraps a RequestData2201 object under the data property as a visit request body.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangXiRequest
{
    public class VisitRequest
    {
        public RequestData2201 data { get; set; }
    }
}
