namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangDongRequest {

    /// <summary>
    /// 3.14.2 生育津贴待遇详细信息查询
    /// </summary>
    public class BusinessApplyRequest {
        /// <summary>
        /// 5302	生育津贴待遇详细信息查询
        /// </summary>
        public Data5302 data { get; set; }
    }
    /// <summary>
    /// Input for 5302; psn_no is long, as in 5301.
    /// </summary>
    public class Data5302 {
        /// <summary>
        /// 人员编号
        /// </summary>
        public long psn_no { get; set; }
        /// <summary>
        /// 业务办理类型
        /// </summary>
        public string biz_appy_type { get; set; }
    }
}
