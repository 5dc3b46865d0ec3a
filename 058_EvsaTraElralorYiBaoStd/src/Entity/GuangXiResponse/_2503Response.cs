/*
 * Response whose result object carries a single trt_dcla_detl_sn string.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangXiResponse
{
    public class _2503Response
    {
        public reult2503 result { get; set; }

    }

    public class reult2503
    {
        public string trt_dcla_detl_sn { get; set; }
    }
}
