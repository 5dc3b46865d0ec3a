/*
 * Wrapper that carries a single data3202 payload in its data property.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.SiChuanRequest
{
    public class HospitalStatusRequest
    {
        public data3202 data { get; set; }
    }
}
