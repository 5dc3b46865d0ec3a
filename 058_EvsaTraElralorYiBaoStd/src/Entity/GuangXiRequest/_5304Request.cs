/*
 * Wraps Data5304, which holds psn_no with begntime and endtime as strings, unlike the DateTime
 * fields in Data5303.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangXiRequest
{
    public class _5304Request
    {
        public Data5304 data { get; set; }
    }

    public class Data5304
    {
        public string psn_no { get; set; }
        public string begntime { get; set; }
        public string endtime { get; set; }
    }
}
