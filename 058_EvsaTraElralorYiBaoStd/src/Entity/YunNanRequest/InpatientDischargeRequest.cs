/*
 * Carries one ChargeQueryData object through its single settable data property.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.YunNanRequest
{
    public class InpatientDischargeRequest
    {
        public ChargeQueryData data { get; set; }
    }
}
