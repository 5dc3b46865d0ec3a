/*
 * Internal wrapper, since it has no access modifier, holding one catalogcompin3301 value as
 * catalogcompin.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.GanSuRequest
{
    class CatalogRequest3301
    {
        public catalogcompin3301 catalogcompin { get; set; }
    }
}
