/*
 * Carries one RefundData object through its single settable data property.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.YunNanRequest
{
    public class InpatientCancelRequest
    {
        public RefundData data { get; set; }
    }
}
