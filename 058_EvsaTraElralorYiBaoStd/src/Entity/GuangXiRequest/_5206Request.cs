/*
 * Wraps Data5206, which holds psn_no and cum_ym, both as strings.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangXiRequest
{
    public class _5206Request
    {
        public Data5206 data { get; set; }
    }

    public class Data5206
    {
        public string psn_no { get; set; }
        public string cum_ym { get; set; }
    }
}
