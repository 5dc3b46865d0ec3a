/*
 * Wraps one data2001 body under data, which is null until assigned.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.SiChuanRequest
{
    public class ClinicQueryRequest
    {
        public data2001 data { get; set; }
    }
}
