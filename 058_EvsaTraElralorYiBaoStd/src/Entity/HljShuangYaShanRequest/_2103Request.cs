namespace EvsaTra.Elralor.YiBao.Std.Entity.HljShuangYaShanRequest
{
    /// <summary>
    /// Wraps the lookup fields under a "data" member, which is how this request nests its body when
    /// serialized.
    /// </summary>
    public class SettlementLookupRequest
    {
        public data2103 data { get; set; }
    }

    /// <summary>
    /// Property names stay in lowercase with underscores, because Newtonsoft.Json uses them as the
    /// JSON keys unless they are renamed.
    /// </summary>
    public class data2103
    {
        /// <summary>
        /// 待查询的结算ID清单，调用2103 结算信息查询 - EH008 中setlinfo节点的 setl_id属性值
        /// </summary>
        public string setl_id { get; set; }
        /// <summary>
        /// 就诊ID，调用2101 住院登记 - EH001的 setlinfo 节点setlinfo.mdtrt_id属性值
        /// </summary>
        public string mdtrt_id { get; set; }
        /// <summary>
        /// 人员编号
        /// </summary>
        public string psn_no { get; set; }
    }
}
