/*
 * Empty response type for 6101, so reading a reply into it keeps no fields.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangDongResponse
{
    public class ServiceAckResponse6101
    {
    }
}
