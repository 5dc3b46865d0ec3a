/*
 * Wraps a Data5203 body under data; the body carries person, settlement and visit identifiers as
 * strings, each null until assigned.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.ShaanXiRequest
{
    public class SettlementCancelRequest
    {
        public Data5203 data { get; set; }
    }

    public class Data5203
    {
        /// <summary>
        /// 人员编号
        /// </summary>
        public string psn_no { get; set; }
        /// <summary>
        /// 结算id
        /// </summary>
        public string setl_id { get; set; }
        /// <summary>
        /// Third identifier beside psn_no and setl_id; it has no summary but is a plain string,
        /// null until set.
        /// </summary>
        public string mdtrt_id { get; set; }

    }
}
