/*
 * Request envelope holding one data2001 payload in its data property.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.HljShuangYaShanRequest
{
    public class DrugQueryRequest
    {
        public data2001 data { get; set; }
    }
}
