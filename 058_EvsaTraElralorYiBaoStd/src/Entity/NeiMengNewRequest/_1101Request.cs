/*
 * Wraps a Data1101 under a property named data, which stays null until it is assigned.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.NeiMengNewRequest
{
    public class _1101Request
    {
        public Data1101 data { get; set; }
    }
}
