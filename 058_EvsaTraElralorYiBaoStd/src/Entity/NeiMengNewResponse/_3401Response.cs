/*
 * Declares _3401Response with no members, so any instance carries no data.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.NeiMengNewResponse
{
    public class _3401Response
    {
    }
}
