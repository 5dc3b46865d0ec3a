namespace Evsatra.Busi.Entity
{
    /// <summary>
    /// 身份证信息
    /// </summary>
    public class IDCard
    {
        /// <summary>
        /// 姓名
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 性别
        /// </summary>
        public string Sex { get; set; }
        /// <summary>
        /// 民族
        /// </summary>
        public string Nation { get; set; }
        /// <summary>
        /// 出生日期
        /// </summary>
        public string Birthday { get; set; }
        /// <summary>
        /// 地址
        /// </summary>
        public string Address { get; set; }
        /// <summary>
        /// 身份证号码
        /// </summary>
        public string ID { get; set; }
        /// <summary>
        /// 发证机关
        /// </summary>
        public string Department { get; set; }
        /// <summary>
        /// 证件有效期
        /// </summary>
        public string ValidDate { get; set; }
        /// <summary>
        /// 销售单编码
        /// </summary>
        public string SaleNoLSH { get; set; }
    }
}
