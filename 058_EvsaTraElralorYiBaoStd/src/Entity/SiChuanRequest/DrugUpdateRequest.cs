/*
 * Internal wrapper holding one Data1317 under data, which is null until assigned.
 */
using EvsaTra.Elralor.YiBao.Std.Entity.Basic;

namespace EvsaTra.Elralor.YiBao.Std.Entity.SiChuanRequest
{
    class DrugUpdateRequest
    {
        public Data1317 data { get; set; }
    }
}
