/*
 * Empty response type for 7204; a reply read into it keeps no data.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangDongResponse
{
    public class ServiceAckResponse7204
    {
    }
}
