/*
 * Wraps a data2001 payload under a single property named data; the property is null until the
 * caller assigns it.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.ShaanXiRequest
{
    public class OrgQueryRequest
    {
        public data2001 data { get; set; }
    }
}
