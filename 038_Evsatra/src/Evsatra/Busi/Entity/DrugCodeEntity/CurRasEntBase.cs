namespace Evsatra.Busi.Entity.DrugCodeEntity
{
    /// <summary>
    /// Every field is a string, dates included, so values keep whatever text form the lookup
    /// supplied.
    /// </summary>
    public class CurRasEntBase
    {
        /// <summary>
        /// 机构代码
        /// </summary>
        public string copCode { get; set; }
        /// <summary>
        /// 注册日期
        /// </summary>
        public string createDate { get; set; }
        /// <summary>
        /// 行政区划
        /// </summary>
        public string districtNo { get; set; }
        /// <summary>
        /// 经济类型代码
        /// </summary>
        public string ecomType { get; set; }
        /// <summary>
        /// 经济类型名称
        /// </summary>
        public string ecomTypeName { get; set; }
        /// <summary>
        /// 机构名称
        /// </summary>
        public string entFullName { get; set; }
        /// <summary>
        /// 机构编号
        /// </summary>
        public string entSeqNo { get; set; }
        /// <summary>
        /// 机构类型代码
        /// </summary>
        public string entType { get; set; }
        /// <summary>
        /// 机构类型名称
        /// </summary>
        public string entTypeName { get; set; }
        /// <summary>
        /// 是否有独立法人
        /// </summary>
        public string isIndeOrg { get; set; }
        /// <summary>
        /// 法人
        /// </summary>
        public string lawMan { get; set; }
        /// <summary>
        /// 最后修改日期
        /// </summary>
        public string operDate { get; set; }
        /// <summary>
        /// 邮编
        /// </summary>
        public string postcode { get; set; }
        /// <summary>
        /// 关联流水号
        /// </summary>
        public string refSeqNo { get; set; }
        /// <summary>
        /// 注册日期
        /// </summary>
        public string regDate { get; set; }
        /// <summary>
        /// 注册地址
        /// </summary>
        public string regiAddress { get; set; }
    }
}
