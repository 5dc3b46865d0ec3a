/*
 * Wrapper that carries a single RefundData payload in its data property.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.SiChuanRequest
{
    public class ClaimSubmitRequest
    {
        public RefundData data { get; set; }
    }
}
