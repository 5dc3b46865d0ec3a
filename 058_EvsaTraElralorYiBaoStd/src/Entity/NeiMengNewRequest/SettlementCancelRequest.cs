/*
 * Nests a SettlementCancelData record under data; it holds setl_id, mdtrt_id and psn_no, the same
 * strings as Data5203 in a different order.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.NeiMengNewRequest
{
    public class SettlementCancelRequest  
    {
        public SettlementCancelData data { get; set; }
    }

    public class SettlementCancelData
    {
        public string setl_id { get; set; }
        public string mdtrt_id { get; set; }
        public string psn_no { get; set; }
    }
}
