/*
 * Wraps a Data5202 under data, carrying the string identifiers mdtrt_id and psn_no.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.GanSuRequest
{
    public class QueryRequest5202
    {
        public Data5202 data { get; set; }
    }

    public class Data5202
    {
        public string mdtrt_id { get; set; }
        public string psn_no { get; set; }
    }
}
