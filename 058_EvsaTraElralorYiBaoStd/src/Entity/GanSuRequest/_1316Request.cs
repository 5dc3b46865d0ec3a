/*
 * Request type with no members, so it carries no payload.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.GanSuRequest
{
    internal class _1316Request
    {
    }
}
