namespace EvsaTra.Elralor.YiBao.Std.Entity.HljShuangYaShanRequest
{
    /// <summary>
    /// Nests the person number and the application type under "data".
    /// </summary>
    public class ApplicationRequest
    {
        /// <summary>
        /// The property name becomes the JSON key, so renaming it changes the request.
        /// </summary>
        public Data5302 data { get; set; }
    }

    /// <summary>
    /// 双鸭山人员出院结算申请撤销
    /// </summary>
    public class Data5302
    {
        /// <summary>
        /// 个人编号
        /// </summary>
        public string psn_no { get; set; }

        /// <summary>
        /// 申请撤销类型
        /// </summary>
        public string biz_appy_type { get; set; }
    }
}
