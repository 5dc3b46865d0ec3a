/*
 * Carries one data3201 object through its single settable data property.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.YunNanRequest
{
    public class ClaimSubmitRequest
    {
        public data3201 data { get; set; }
    }
}
