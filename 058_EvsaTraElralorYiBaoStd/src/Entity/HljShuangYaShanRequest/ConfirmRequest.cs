/*
 * Request envelope holding one Data3301 payload in its data property.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.HljShuangYaShanRequest
{
    public class ConfirmRequest
    {
        public Data3301 data { get; set; }
    }
}
