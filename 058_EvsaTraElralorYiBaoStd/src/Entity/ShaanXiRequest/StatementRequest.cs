/*
 * Wraps a data3201 payload under a single property named data; the property is null until
 * assigned.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.ShaanXiRequest
{
    public class StatementRequest
    {
        public data3201 data { get; set; }
    }
}
