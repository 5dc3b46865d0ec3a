/*
 * A wrapper that places one ChargeDetailData object under a property named data.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.NeiMengNewRequest
{
    public class ChargeDetailRequest  
    {
        public ChargeDetailData data { get; set; }
    }
}
