namespace EvsaTra.Elralor.YiBao.Std.Entity.JiangXiResponse
{
    using System.Collections.Generic;

    /// <summary>
    /// 人员信息查询接口出参
    /// </summary>
    public class PersonInsuranceResponse
    {
        /// <summary>
        /// 就医凭证类型
        /// </summary>
        public string mdtrt_cert_type { get; set; }
        /// <summary>
        /// 就医凭证编号
        /// </summary>
        public string mdtrt_cert_no { get; set; }
        /// <summary>
        /// 卡识别码
        /// </summary>
        public string card_sn { get; set; }
        /// <summary>
        /// Identity block; property and class share the name baseinfo, so JSON keys must match it
        /// exactly.
        /// </summary>
        public baseinfo baseinfo { get; set; }
        /// <summary>
        /// Lists may come back null or empty when the service sends no entries; test before
        /// indexing.
        /// </summary>
        public List<insuinfo> insuinfo { get; set; }
        public List<idetinfo> idetinfo { get; set; }
    }
    /// <summary>
    /// Lowercase class names mirror the reply's JSON keys rather than C# naming rules.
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
        /// 姓名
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
        /// <summary>
        /// 扩展字段
        /// </summary>
        public object exp_content { get; set; }
    }
    /// <summary>
    /// Not referenced by baseinfo, which holds exp_content as object; to read business_token,
    /// convert that value to ExpContent.
    /// </summary>
    public class ExpContent
    {
        /// <summary>
        /// 业务流水号
        /// </summary>
        public string business_token { get; set; }
    }
    /// <summary>
    /// One entry per identity period; begntime and endtime stay strings as sent, so parse them
    /// before comparing dates.
    /// </summary>
    public class idetinfo
    {
        /// <summary>
        /// 人员身份认定类型
        /// </summary>
        public string psn_idet_type { get; set; }
        /// <summary>
        /// 人员类别
        /// </summary>
        public string psn_type_lv { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Memo { get; set; }
        /// <summary>
        /// 开始日期
        /// </summary>
        public string begntime { get; set; }
        /// <summary>
        /// 结束日期
        /// </summary>
        public string endtime { get; set; }
    }
}
