/*
 * Wraps a Data5203 under data, holding three string identifiers: psn_no, setl_id and mdtrt_id.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.GanSuRequest
{
    public class QueryRequest5203
    {
        public Data5203 data { get; set; }
    }

    public class Data5203
    {
        public string psn_no { get; set; }
        public string setl_id { get; set; }
        public string mdtrt_id { get; set; }
    }
}
