/*
 * Wraps a Data5204 body under data; the body has the same three identifier fields as Data5203 but
 * is a separate type.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.ShaanXiRequest
{
    public class SettlementRefundRequest
    {
        public Data5204 data { get; set; }
    }
    public class Data5204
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
        /// Visit identifier sent beside psn_no and setl_id; a plain string, null until set.
        /// </summary>
        public string mdtrt_id { get; set; }

    }


}
