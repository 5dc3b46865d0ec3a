/*
 * Request envelope holding one data3201 payload in its data property.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.HljShuangYaShanRequest
{
    public class TransferRequest
    {
        public data3201 data { get; set; }
    }
}
