/*
 * Wraps a data5102 under a property named data, which stays null until it is assigned.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.NeiMengNewRequest
{
    public class _5102Request
    {
        public data5102 data { get; set; }
    }


}
