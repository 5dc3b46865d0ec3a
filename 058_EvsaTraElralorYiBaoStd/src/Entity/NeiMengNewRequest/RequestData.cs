/*
 * Builds the common envelope for a transaction: infno, msgid, the developer, signing and
 * insured-area fields are left for the caller to set, while area, version, operator and
 * institution fields are filled at construction from GlobalConfig.Instance.Org, and the
 * transaction body goes in input.
 */
using System;

namespace EvsaTra.Elralor.YiBao.Std.Entity.NeiMengNewRequest
{
    public class RequestData<T>
    {
        public string infno { get; set; }
        public string msgid { get; set; }
        /// <summary>
        /// 医疗保障区划
        /// </summary>
        public string mdtrtarea_admvs { get; set; } = GlobalConfig.Instance.Org.CenterCode;
        /// <summary>
        /// 接收方系统代码
        /// </summary>
        public string recer_sys_code { get; set; } = "ELRALOR";
        /// <summary>
        /// 	开发机构编号
        /// </summary>
        public string dev_no { get; set; }
        /// <summary>
        /// 开发机构授权信息
        /// </summary>
        public string dev_safe_info { get; set; }
        /// <summary>
        /// 接口版本号
        /// </summary>
        public string infver { get; set; } = GlobalConfig.Instance.Org.Infver;
        /// <summary>
        /// 交易参与者类型
        /// </summary>
        public string opter_type { get; set; } = "1";
        /// <summary>
        /// 交易参与者代码
        /// </summary>
        public string opter { get; set; } = GlobalConfig.Instance.Org.OperatorCode;
        /// <summary>
        ///交易参与者姓名
        /// </summary>
        public string opter_name { get; set; } = GlobalConfig.Instance.Org.Operator;
        /// <summary>
        /// Set once, when the object is created, as 14 digits of local time: year, month, day,
        /// 24-hour hour, minute and second; an instance that is kept and reused still carries its
        /// creation time.
        /// </summary>
        public string inf_time { get; set; } = DateTime.Now.ToString("yyyyMMddHHmmss");
        /// <summary>
        ///定点医药机构编号
        /// </summary>

        public string fixmedins_code { get; set; } = GlobalConfig.Instance.Org.OrgCode;
        /// <summary>
        ///定点医药机构名称
        /// </summary>
        public string fixmedins_name { get; set; } = GlobalConfig.Instance.Org.OrgName;


        public string insuplc_admdvs { get; set; }

        /// <summary>
        ///数字证书信息
        /// </summary>
        public string cainfo { get; set; }
        public string signtype { get; set; }
        public string sign_no { get; set; }
        /// <summary>
        /// The transaction-specific body, typed by T, for example a _2201Request.
        /// </summary>
        public T input { get; set; }
    }
}
