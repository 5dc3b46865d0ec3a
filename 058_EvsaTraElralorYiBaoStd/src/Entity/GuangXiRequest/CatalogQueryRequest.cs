/*
 * Holds one Data1312 payload in a property named data, which is also its JSON key.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangXiRequest
{
    public class CatalogQueryRequest
    {
        public Data1312 data { get; set; }
    }
}
