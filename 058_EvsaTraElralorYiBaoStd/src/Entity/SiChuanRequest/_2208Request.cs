/*
 * Settlement cancellation request: an envelope around the settlement ID, visit ID and person
 * number, all marked required.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.SiChuanRequest
{
    public class SettlementCancelRequest
    {
        public SettlementCancelData data { get; set; }
    }

    public class SettlementCancelData
    {
        public string setl_id { get; set; }//结算ID	Y
        public string mdtrt_id { get; set; }//就诊ID	Y
        public string psn_no { get; set; }//人员编号	Y
    }
}
