/*
 * Wraps Data5202, which holds mdtrt_id and psn_no, both as text.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangXiRequest
{
    public class _5202Request
    {
        public Data5202 data { get; set; }
    }

    public class Data5202
    {
        public string mdtrt_id { get; set; }
        public string psn_no { get; set; }
    }
}
