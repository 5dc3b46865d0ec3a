/*
 * Declares VoidResponse3301 with no members; lacking a modifier, it is internal.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.GanSuResponse
{
    class VoidResponse3301
    {
    }
}
