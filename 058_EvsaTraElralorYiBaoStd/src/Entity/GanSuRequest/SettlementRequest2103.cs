/*
 * Wraps a data2103 under data. The payload identifies a settlement by settlement ID, visit ID and
 * person number, each a string that defaults to null.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.GanSuRequest
{
    public class SettlementRequest2103
    {
        public data2103 data { get; set; }
    }
    public class data2103
    {
        /// <summary>
        /// 结算ID
        /// </summary>
        public string setl_id { get; set; }
        /// <summary>
        /// 就诊ID
        /// </summary>
        public string mdtrt_id { get; set; }
        /// <summary>
        /// 人员编号
        /// </summary>
        public string psn_no { get; set; }
    }
}
