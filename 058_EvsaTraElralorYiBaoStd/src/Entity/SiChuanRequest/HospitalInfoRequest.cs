/*
 * Wrapper that carries a single data3201 payload in its data property.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.SiChuanRequest
{
    public class HospitalInfoRequest
    {
        public data3201 data { get; set; }
    }
}
