/*
 * Wraps a data3201 under a property named data, which stays null until it is assigned.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.NeiMengNewRequest
{
    public class _3201Request
    {
        public data3201 data { get; set; }
    }
}
