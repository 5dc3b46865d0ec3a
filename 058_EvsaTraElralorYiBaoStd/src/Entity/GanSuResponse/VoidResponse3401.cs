/*
 * Declares the public class VoidResponse3401, which has no members.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.GanSuResponse
{
    public class VoidResponse3401
    {
    }
}
