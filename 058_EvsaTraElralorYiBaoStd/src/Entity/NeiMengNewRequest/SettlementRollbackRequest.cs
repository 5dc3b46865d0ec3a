/*
 * Nests a Data5204 record under data; Data5204 has the same three string fields in the same order
 * as Data5203.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.NeiMengNewRequest
{
    public class SettlementRollbackRequest  
        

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
