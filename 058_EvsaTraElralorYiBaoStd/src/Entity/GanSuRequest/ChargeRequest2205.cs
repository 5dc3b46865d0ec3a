/*
 * Wraps a ChargeRequestData payload of three string identifiers under data. Each field stays null
 * until it is set.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.GanSuRequest
{
    public class ChargeRequest2205
    {
        public ChargeRequestData data { get; set; }
    }
    public class ChargeRequestData
    {
        /// <summary>
        /// 就诊ID
        /// </summary>
        public string mdtrt_id { get; set; }

        /// <summary>
        /// 收费批次号
        /// </summary>
        public string chrg_bchno { get; set; }

        /// <summary>
        /// 人员编号
        /// </summary>
        public string psn_no { get; set; }

    }
}
