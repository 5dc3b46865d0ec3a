/*
 * Declares the public class VoidResponse2601, which has no members.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.GanSuResponse
{
    public class VoidResponse2601
    {
    }
}
