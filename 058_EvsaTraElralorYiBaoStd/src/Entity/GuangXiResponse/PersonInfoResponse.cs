using System.Collections.Generic;

namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangXiResponse
{
    /// <summary>
    /// 人员信息获取(1101)返回实体类
    /// </summary>
    public class PersonInfoResponse
    {
        /// <summary>
        /// 人员基本信息
        /// </summary>
        public baseinfo baseinfo { get; set; }
        /// <summary>
        /// 人员险种信息
        /// </summary>
        public List<insuinfo> insuinfo { get; set; }
        /// <summary>
        /// 人员身份业务信息
        /// </summary>
        public List<idetinfo> idetinfo { get; set; }
        /// <summary>
        /// 就诊凭证类型
        /// </summary>
        public string mdtrt_cert_type { get; set; }
        /// <summary>
        /// 就诊凭证
        /// </summary>
        public string mdtrt_cert_no { get; set; }
    }
    /// <summary>
    /// 人员基本信息
    /// </summary>
    public class baseinfo
    {
        /// <summary>
        /// 人员编号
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
    /// <summary>
    /// 人员身份业务信息
    /// </summary>
    public class idetinfo
    {
        /// <summary>
        /// 人员身份类别
        /// </summary>
        public string psn_idet_type { get; set; }
        /// <summary>
        /// 人员类型等级
        /// </summary>
        public string psn_type_lv { get; set; }
        /// <summary>
        /// 备忘信息
        /// </summary>
        public string Memo { get; set; }
        /// <summary>
        /// 业务起始时间
        /// </summary>
        public string begntime { get; set; }
        /// <summary>
        /// 业务终止时间
        /// </summary>
        public string endtime { get; set; }
    }
}
