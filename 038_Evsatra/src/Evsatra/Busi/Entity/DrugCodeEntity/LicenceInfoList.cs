namespace Evsatra.Busi.Entity.DrugCodeEntity
{
    /// <summary>
    /// 机构证照参数
    /// </summary>
    public class LicenceInfoList
    {
        /// <summary>
        /// ID
        /// </summary>
        public string id { get; set; }
        /// <summary>
        /// 证照编号
        /// </summary>
        public string licenseNo { get; set; }
        /// <summary>
        /// 证照类型代码
        /// </summary>
        public string licenseType { get; set; }
        /// <summary>
        /// 证照类型名称
        /// </summary>
        public string licenseTypeName { get; set; }
        /// <summary>
        /// 经营范围
        /// </summary>
        public string businessScope { get; set; }
        /// <summary>
        /// 发证机关
        /// </summary>
        public string chargeOrgName { get; set; }
        /// <summary>
        /// 发证日期
        /// </summary>
        public string regDate { get; set; }
        /// <summary>
        /// 失效日期
        /// </summary>
        public string validDate { get; set; }
    }
}
