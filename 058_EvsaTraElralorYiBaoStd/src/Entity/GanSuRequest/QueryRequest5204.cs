/*
 * Wraps a Data5204 with psn_no, setl_id and mdtrt_id strings, the same field set as Data5203.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.GanSuRequest
{
    public class QueryRequest5204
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
