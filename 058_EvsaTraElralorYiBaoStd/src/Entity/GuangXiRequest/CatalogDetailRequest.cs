/*
 * Holds one Data1316 payload in a property named data, which is also its JSON key.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangXiRequest
{
    public class CatalogDetailRequest
    {
        public Data1316 data { get; set; }
    }
}
