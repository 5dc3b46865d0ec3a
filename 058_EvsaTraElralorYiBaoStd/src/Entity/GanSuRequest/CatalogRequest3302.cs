/*
 * Internal wrapper exposing a single catalogcompin3302 value under the property catalogcompin.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.GanSuRequest
{
    class CatalogRequest3302
    {
        public catalogcompin3302 catalogcompin { get; set; }
    }
}
