/*
 * Empty response type for 7205, so reading a reply into it keeps no fields.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangDongResponse
{
    public class ServiceAckResponse7205
    {
    }
}
