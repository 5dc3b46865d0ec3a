namespace EvsaTra.Elralor.YiBao.Std.Entity.SiChuanRequest
{
    /// <summary>
    /// 5301. 待遇享受基本信息获取
    /// </summary>
    public class PersonQueryRequest
    {
        /// <summary>
        /// 5301. 待遇享受基本信息获取
        /// </summary>
        public Data5301 data { get; set; }
    }

    /// <summary>
    /// Person number is the only field and it is required; that alone selects whose benefit info is
    /// returned.
    /// </summary>
    public class Data5301
    {
        /// <summary>
        /// 人员编码 Y
        /// </summary>
        public string psn_no { get; set; }
    }

}
