/*
 * Internal wrapper, since it has no access modifier, that holds one Datas1316 under data.
 */
using EvsaTra.Elralor.YiBao.Std.Entity.Basic;

namespace EvsaTra.Elralor.YiBao.Std.Entity.SiChuanRequest
{
    class DrugCatalogRequest
    {
        public Datas1316 data { get; set; }
    }
}
