/*
 * Request envelope whose data property holds a Data5203 body of three string identifiers.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.HljShuangYaShanRequest
{
    public class SettlementQueryRequest
    {
        public Data5203 data { get; set; }

    }

    /// <summary>
    /// None of the three fields is checked or required by this class.
    /// </summary>
    public class Data5203
    {
        /// <summary>
        /// 个人编号
        /// </summary>
        public string psn_no { get; set; }
        /// <summary>
        /// 结算号
        /// </summary>
        public string setl_id { get; set; }
        /// <summary>
        /// 医疗机构就诊号
        /// </summary>
        public string mdtrt_id { get; set; }
    }
}
