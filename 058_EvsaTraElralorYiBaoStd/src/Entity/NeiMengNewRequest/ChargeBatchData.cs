/*
 * A flat record of three string identifiers (mdtrt_id, chrg_bchno and psn_no) with no wrapper
 * object around them.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.NeiMengNewRequest
{
    public class ChargeBatchData 
    {
        public string mdtrt_id { get; set; }
        public string chrg_bchno { get; set; }
        public string psn_no { get; set; }
    }
}
