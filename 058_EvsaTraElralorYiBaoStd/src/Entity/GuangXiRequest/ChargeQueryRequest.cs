/*
 * Wraps a ChargeQueryData object under the data property as a charge query body.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangXiRequest
{
    public class ChargeQueryRequest
    {
        public ChargeQueryData data { get; set; }
    }
}
