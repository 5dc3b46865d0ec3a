namespace Evsatra.Busi.Entity.DrugCodeEntity
{
    /// <summary>
    /// regDate and validDate are plain strings, so checking expiry means parsing them first; their
    /// format is not enforced here.
    /// </summary>
    public class BusinessCertInfoList
    {
        public string id { get; set; }
        /// <summary>
        /// 许可证类型编码
        /// </summary>
        public string busiCertType { get; set; }
        /// <summary>
        /// 许可证类型名称
        /// </summary>
        public string busiCertTypeName { get; set; }
        /// <summary>
        /// 许可证号
        /// </summary>
        public string busiCertNo { get; set; }
        /// <summary>
        /// 发证机关名称
        /// </summary>
        public string chargeOrgName { get; set; }
        /// <summary>
        /// 发证日期
        /// </summary>
        public string regDate { get; set; }
        /// <summary>
        /// 有效截止期
        /// </summary>
        public string validDate { get; set; }
    }
}
