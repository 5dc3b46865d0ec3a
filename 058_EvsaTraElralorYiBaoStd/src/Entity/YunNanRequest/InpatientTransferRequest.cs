/*
 * Carries one _2205ReqData object through its single settable data property.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.YunNanRequest
{
    public class InpatientTransferRequest
    {
        public _2205ReqData data { get; set; }
    }
}
