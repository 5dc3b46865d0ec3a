/*
 * Declares an empty public class with no properties or other members.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.HljShuangYaShanResponse
{
    public class NoticeResponse
    {
    }
}
