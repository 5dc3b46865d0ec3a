/*
 * Empty request type with no fields, so it carries no data of its own.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.ShanDongRequest
{
    public class MonitorRequest
    {
    }
}
