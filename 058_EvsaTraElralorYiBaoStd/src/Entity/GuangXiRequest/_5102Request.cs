/*
 * Wraps one Data5102 value in the data property, null unless assigned.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangXiRequest
{
    public class _5102Request
    {
        public Data5102 data { get; set; }
    }
}
