/*
 * Declares the public class VoidResponse2205, which has no members.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.GanSuResponse
{
    public class VoidResponse2205
    {
    }
}
