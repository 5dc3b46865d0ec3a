/*
 * Declares an empty class with no members at all.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.SiChuanResponse
{
    public class AcknowledgementResponse3302
    {
    }
}
