/*
 * Wraps one RequestData2201 under data, which is null until assigned.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.SiChuanRequest
{
    public class HospitalizationRequest
    {
        public RequestData2201 data { get; set; }
    }
}
