/*
 * Wraps one ChargeQueryData payload under the property data and has no other members.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.GanSuRequest
{
    public class RequestData2206
    {
        public ChargeQueryData data { get; set; }


    }
}
