/*
 * Wraps a data5201 payload under a single property named data; the property is null until
 * assigned.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.ShaanXiRequest
{
    public class SettlementQueryRequest
    {
        public data5201 data { get; set; }
    }
}
