/*
 * Wraps a data1901 under a property named data, which stays null until it is assigned.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.NeiMengNewRequest
{
    public class _1901Request
    {
        public data1901 data { get; set; }
    }
}
