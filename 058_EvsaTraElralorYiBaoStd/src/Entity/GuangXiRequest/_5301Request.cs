/*
 * Wraps Data5301, whose only field, psn_no, is a string.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangXiRequest
{
    public class _5301Request
    {
        public Data5301 data { get; set; }
    }

    public class Data5301
    {
        public string psn_no { get; set; }
    }
}
