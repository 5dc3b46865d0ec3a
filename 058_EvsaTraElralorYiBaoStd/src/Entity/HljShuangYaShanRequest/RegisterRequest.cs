/*
 * Wraps a single Data1101 payload in the RegisterData property.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.HljShuangYaShanRequest
{
    public class RegisterRequest
    {
        public Data1101 RegisterData { get; set; }
    }
}
