/*
 * Wraps one Data7204 value in the data property, null unless assigned.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangXiRequest
{
    public class _7204Request
    {
        public Data7204 data { get; set; }
    }
}
