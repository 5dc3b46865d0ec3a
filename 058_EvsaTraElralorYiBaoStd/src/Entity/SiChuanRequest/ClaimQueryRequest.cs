/*
 * Wrapper that carries a single ChargeQueryData payload in its data property.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.SiChuanRequest
{
    public class ClaimQueryRequest
    {
        public ChargeQueryData data { get; set; }
    }
}
