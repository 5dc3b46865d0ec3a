/*
 * Carries one _2202ReqData object through its single settable data property.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.YunNanRequest
{
    public class InpatientAdmissionQueryRequest
    {
        
        public _2202ReqData data { get; set; }
    }
}
