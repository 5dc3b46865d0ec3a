/*
 * Wraps Data5204, which carries psn_no, setl_id and mdtrt_id, all three as strings.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangXiRequest
{
    public class _5204Request
    {
        public Data5204 data { get; set; }
    }

    public class Data5204
    {
        public string psn_no { get; set; }
        public string setl_id { get; set; }
        public string mdtrt_id { get; set; }
    }
}
