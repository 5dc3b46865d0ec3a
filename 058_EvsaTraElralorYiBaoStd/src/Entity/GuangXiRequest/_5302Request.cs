/*
 * Wraps Data5302. Here psn_no is a long that defaults to 0, not a string, and it sits beside
 * biz_appy_type text.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangXiRequest
{
    public class _5302Request
    {
        public Data5302 data { get; set; }
    }

    public class Data5302
    {
        public long psn_no { get; set; }
        public string biz_appy_type { get; set; }
    }
}
