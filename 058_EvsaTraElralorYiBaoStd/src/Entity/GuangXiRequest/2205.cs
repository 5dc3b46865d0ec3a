/*
 * Wraps a visit ID, a charge batch number and a person number in a data object to form a charge
 * request body.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangXiRequest
{
    public class ChargeRequest
    {
        public ChargeRequestData data { get; set; }

    }

    public class ChargeRequestData
    {
        public string mdtrt_id { get; set; }

        /// <summary>
        /// 收费批次号
        /// </summary>
        public string chrg_bchno { get; set; }

        public string psn_no { get; set; }

    }
}
