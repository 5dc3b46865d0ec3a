namespace EvsaTra.Elralor.YiBao.Std.Entity.HeNanResponse
{
    /// <summary>
    /// 基本信息
    /// </summary>
    public class baseinfo
    {
        /// <summary>
        /// 个人编号
        /// </summary>
        public string psn_no { get; set; }
        /// <summary>
        /// 人员证件类型
        /// </summary>
        public string psn_cert_type { get; set; }
        /// <summary>
        /// 证件号码
        /// </summary>
        public string Certno { get; set; }
        /// <summary>
        /// 人员姓名
        /// </summary>
        public string psn_name { get; set; }
        /// <summary>
        /// 性别
        /// </summary>
        public string Gend { get; set; }
        /// <summary>
        /// 民族
        /// </summary>
        public string Naty { get; set; }
        /// <summary>
        /// 出生日期
        /// </summary>
        public string Brdy { get; set; }
        /// <summary>
        /// 年龄
        /// </summary>
        public string Age { get; set; }
    }
}
