/*
 * Wraps data1901 under data. It is a separate type from the DrugListRequest in RequestParam.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.SiChuanRequest
{
    public class DrugListRequest
    {
        public data1901 data { get; set; }
    }
}
