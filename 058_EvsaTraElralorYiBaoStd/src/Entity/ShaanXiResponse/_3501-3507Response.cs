/*
 * Seven internal response classes, visible only inside this assembly, each declared with no
 * members at all.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.ShaanXiResponse
{
    class SettlementResponseA
    {
    }

    class SettlementResponseB
    {
    }

    class SettlementResponseC
    {
    }

    class SettlementResponseD
    {
    }

    class SettlementResponseE
    {
    }

    class SettlementResponseF
    {
    }

    class SettlementResponseG
    {
    }
}
