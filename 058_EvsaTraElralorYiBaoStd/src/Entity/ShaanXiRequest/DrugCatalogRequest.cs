/*
 * Wraps a Data1101 payload under a single property named data; the property is null until the
 * caller assigns it.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.ShaanXiRequest
{
    public class DrugCatalogRequest
    {
        public Data1101 data { get; set; }
    }
}
