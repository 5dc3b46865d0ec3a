/*
 * Declares a request type with no properties, so it carries no payload.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.YunNanRequest
{
    public class SettlementQueryRequest
    {
    }
}
