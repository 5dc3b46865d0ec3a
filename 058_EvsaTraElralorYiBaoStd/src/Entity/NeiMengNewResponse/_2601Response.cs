/*
 * Declares _2601Response, a public class that has no members.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.NeiMengNewResponse
{
    public class _2601Response
    {
    }
}
