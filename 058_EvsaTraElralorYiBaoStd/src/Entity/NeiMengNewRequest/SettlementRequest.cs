/*
 * Places one RefundData object under a property named data.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.NeiMengNewRequest
{
    public class SettlementRequest  
    {
        public RefundData data { get; set; }
    }
}
