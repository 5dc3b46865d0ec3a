/*
 * Wraps a Data3202 under a property named data, which stays null until it is assigned.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.NeiMengNewRequest
{
    public class _3202Request
    {
        public Data3202 data { get; set; }
    }
}
