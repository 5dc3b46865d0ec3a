/*
 * Public response class with no members, so any payload bound to it keeps no fields.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.ShaanXiResponse
{
    public class ClearingQueryResponse
    {
    }
}
