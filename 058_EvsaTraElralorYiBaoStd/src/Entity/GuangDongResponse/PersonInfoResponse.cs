using System.Collections.Generic;

namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangDongResponse
{
    /// <summary>
    /// Insured-person reply; insuinfo and idetinfo are lists and may be null or empty when the
    /// service sends none.
    /// </summary>
    public class PersonInfoResponse
    {
        /// <summary>
        /// Lower-case type names match the JSON keys, so Newtonsoft.Json binds them by name without
        /// attributes.
        /// </summary>
        public baseinfo baseinfo { get; set; }
        public List<insuinfo> insuinfo { get; set; }
        public List<idetinfo> idetinfo { get; set; }
        /// <summary>
        /// Certificate type and number are on the outer object, not inside baseinfo.
        /// </summary>
        public string mdtrt_cert_type { get; set; }
        public string mdtrt_cert_no { get; set; }
    }
    #region submodel
    /// <summary>
    /// Basic identity details; Brdy and Age arrive as strings and are not checked against each
    /// other here.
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
    /// One identity period; begntime and endtime are strings, so any range comparison needs parsing
    /// first.
    /// </summary>
    public class idetinfo
    {
        /// <summary>
        /// 人员身份类型
        /// </summary>
        public string psn_idet_type { get; set; }
        /// <summary>
        /// 人员类别等级
        /// </summary>
        public string psn_type_lv { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Memo { get; set; }
        /// <summary>
        /// 开始时间
        /// </summary>
        public string begntime { get; set; }
        /// <summary>
        /// 结束时间
        /// </summary>
        public string endtime { get; set; }
    }

    #endregion
}
