/*
 * Wraps a RefundData object under the data property as a refund request body.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangXiRequest
{
    public class RefundRequest
    {
        public RefundData data { get; set; }
    }
}
