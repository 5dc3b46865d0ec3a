/*
 * Wraps one RefundData payload under the property data and has no other members.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.GanSuRequest
{
    public class RequestData2207
    {
        public RefundData data { get; set; }
    }
}
