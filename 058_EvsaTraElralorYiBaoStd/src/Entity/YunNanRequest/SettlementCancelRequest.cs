/*
 * Declares SettlementCancelRequest as a public class with no members at all.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.YunNanRequest
{
   public class SettlementCancelRequest
    {
    }
}
