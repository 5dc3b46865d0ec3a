/*
 * Empty response type for 9102; a reply read into it keeps no data.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangDongResponse
{
    public class ServiceAckResponse9102
    {
    }
}
