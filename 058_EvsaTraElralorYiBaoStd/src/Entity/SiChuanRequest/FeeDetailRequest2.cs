/*
 * Wrapper that carries a single data5201 payload in its data property.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.SiChuanRequest
{
    public class FeeDetailRequest2
    {
        public data5201 data { get; set; }
    }
}
