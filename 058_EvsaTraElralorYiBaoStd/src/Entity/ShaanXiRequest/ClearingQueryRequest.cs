/*
 * Wraps a data2601 payload under a single property named data, giving the request body one level
 * of nesting.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.ShaanXiRequest
{
    public class ClearingQueryRequest
    {

        public data2601 data { get; set; }
    }
}
