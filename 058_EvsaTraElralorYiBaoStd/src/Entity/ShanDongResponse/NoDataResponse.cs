/*
 * Declares an internal class with no members, holding no reply fields.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.ShanDongResponse
{
    class NoDataResponse
    {
    }
}
