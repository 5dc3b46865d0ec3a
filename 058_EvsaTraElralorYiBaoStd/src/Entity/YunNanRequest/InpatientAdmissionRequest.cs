/*
 * Carries one RequestData2201 object through its single settable data property.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.YunNanRequest
{
    public class InpatientAdmissionRequest
    {
        public RequestData2201 data { get; set; }
    }
}
