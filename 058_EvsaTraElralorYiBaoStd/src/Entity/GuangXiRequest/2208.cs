/*
 * Wraps a settlement ID, a visit ID and a person number in a data object as the settlement cancel
 * request body.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangXiRequest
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
