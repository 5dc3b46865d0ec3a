/*
 * Wraps a RequestData2201 under a property named data, which stays null until it is assigned.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.NeiMengNewRequest
{
    public class _2201Request
    {
        public RequestData2201 data { get; set; }
    }



}
