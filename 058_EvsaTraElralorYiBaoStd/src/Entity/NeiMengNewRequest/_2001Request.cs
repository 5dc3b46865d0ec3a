/*
 * Wraps a data2001 under a property named data, which stays null until it is assigned.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.NeiMengNewRequest
{
    public class _2001Request
    {
        public data2001 data { get; set; }
    }
}
