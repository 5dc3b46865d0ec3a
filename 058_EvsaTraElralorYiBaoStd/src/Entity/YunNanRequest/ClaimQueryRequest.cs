/*
 * Wraps one data3202 payload in a single settable data property.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.YunNanRequest
{
    public class ClaimQueryRequest
    {
        public data3202 data { get; set; }
    }
}
