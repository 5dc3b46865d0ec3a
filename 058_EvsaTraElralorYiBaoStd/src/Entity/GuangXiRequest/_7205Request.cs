/*
 * Wraps one Data7205 value in the data property, null unless assigned.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangXiRequest
{
    public class _7205Request
    {
        public Data7205 data { get; set; }
    }
}
