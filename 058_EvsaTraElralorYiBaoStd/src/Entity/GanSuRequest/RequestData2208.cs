/*
 * Wraps one SettlementRequestData payload under the property data and has no other members.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.GanSuRequest
{
    public class RequestData2208
    {
        public SettlementRequestData data { get; set; }

    }
}
