/*
 * Carries only a tradeNo string, the same field name that OrderRequest and RefundRequest use.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.ShanDongRequest
{
    public class StatusRequest
    {
        public string tradeNo
        {
            get;
            set;
        }
    }
}
