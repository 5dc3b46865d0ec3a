/*
 * Wraps one data2103 body under data, which is null until assigned.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.SiChuanRequest
{
    public class DrugInfoQueryRequest
    {
        public data2103 data { get; set; }
    }
}
