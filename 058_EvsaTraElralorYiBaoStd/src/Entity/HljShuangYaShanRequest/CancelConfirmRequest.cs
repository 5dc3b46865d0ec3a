/*
 * Request envelope holding one Data3302 payload in its data property.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.HljShuangYaShanRequest
{
    public class CancelConfirmRequest
    {
        public Data3302 data { get; set; }
    }
}
