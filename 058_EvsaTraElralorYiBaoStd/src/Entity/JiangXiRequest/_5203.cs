/*
 * Settlement request body: Data5203 carries three string identifiers, for the person, the
 * settlement and the visit. Data5204 in the cancel request has exactly the same three fields.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.JiangXiRequest
{
    public class SettlementRequest
    {
        public Data5203 data { get; set; }
    }

    public class Data5203 {
        /// <summary>
        /// 人员编号
        /// </summary>
        public string psn_no { get; set; }

        /// <summary>
        /// 结算Id
        /// </summary>
        public string setl_id {get;set; }
        /// <summary>
        /// 就医登记号
        /// </summary>
        public string mdtrt_id {get;set; }
    }
}
