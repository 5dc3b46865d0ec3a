/*
 * Carries one _2208ReqData object through its single settable data property.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.YunNanRequest
{
    public class InpatientSettlementRequest
    {
        public _2208ReqData data { get; set; }
    }
}
