/*
 * Wraps one Data7201 value in the data property, null unless assigned.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangXiRequest
{
    public class _7201Request
    {
        public Data7201 data { get; set; }
    }
}
