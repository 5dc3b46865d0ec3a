/*
 * Declares a public response class that has no properties or other members.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.HljShuangYaShanResponse
{
    public class EmptyResponse
    {
    }
}
