/*
 * Settlement cancel body: Data5204 repeats the psn_no, setl_id and mdtrt_id fields of Data5203 as
 * a separate type. Editing one type therefore leaves the other unchanged.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.JiangXiRequest
{
    public class SettlementCancelRequest
    {
        public Data5204 data { get; set; }
    }

    public class Data5204 {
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
