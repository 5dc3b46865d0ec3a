namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangDongRequest {

    /// <summary>
    /// 3.14.1 生育津贴待遇核定及享受人员列表查询
    /// </summary>
    public class InsuredStatusRequest {
        /// <summary>
        /// 5301	生育津贴待遇核定及享受人员列表查询
        /// </summary>
        public Data5301 data { get; set; }
    }

    /// <summary>
    /// Input for 5301; psn_no is long here but string in most other requests.
    /// </summary>
    public class Data5301 {
        /// <summary>
        /// 人员编号
        /// </summary>
        public long psn_no { get; set; }
    }
}
