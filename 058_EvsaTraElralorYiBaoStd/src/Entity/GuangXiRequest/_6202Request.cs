/*
 * Declares _6202Request with no members, so an instance carries no fields.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangXiRequest
{
    public class _6202Request
    {
    }
}
