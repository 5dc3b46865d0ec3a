/*
 * SettlementDetailRequest wraps Data5204, which identifies one settlement by person number,
 * settlement id and visit id, the same three keys that data2103 uses.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.HljShuangYaShanRequest
{
    public class SettlementDetailRequest
    {
        public Data5204 data { get; set; }
    }

    public class Data5204
    {
        /// <summary>
        /// 个人编号
        /// </summary>
        public string psn_no { get; set; }
        /// <summary>
        /// 结算id
        /// </summary>
        public string setl_id { get; set; }
        /// <summary>
        /// 就医id
        /// </summary>
        public string mdtrt_id { get; set; }
    }
}
