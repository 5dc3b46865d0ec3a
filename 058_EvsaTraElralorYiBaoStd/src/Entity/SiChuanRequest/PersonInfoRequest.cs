/*
 * Wraps one Data1101 under data, which is null until assigned.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.SiChuanRequest
{
    public class PersonInfoRequest
    {
        public Data1101 data { get; set; }
    }
}
