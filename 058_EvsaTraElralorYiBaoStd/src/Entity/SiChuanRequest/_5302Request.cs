namespace EvsaTra.Elralor.YiBao.Std.Entity.SiChuanRequest
{
    /// <summary>
    /// 5302.定点医药机构备案及业务办理
    /// </summary>
    public class PersonApplyRequest
    {
        public Data5302 data { get; set; }
    }

    /// <summary>
    /// Both fields are required; the filing type says which business the person number is being
    /// filed for.
    /// </summary>
    public class Data5302
    {
        /// <summary>
        /// 人员编码 Y
        /// </summary>
        public string psn_no { get; set; }

        /// <summary>
        /// 备案类型 Y
        /// </summary>
        public string biz_appy_type { get; set; }
    }

}
