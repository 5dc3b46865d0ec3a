using System;

namespace EvsaTra.Elralor.YiBao.Std.Entity.HeNanRequest
{
    /// <summary>
    /// Common envelope around every transaction body T. Every initializer runs per instance, so
    /// each request takes the GlobalConfig.Instance.Org values current at construction time.
    /// </summary>
    public class RequestData<T>
    {
        /// <summary>
        /// 交易编号
        /// </summary>
        public string infno { get; set; }
        /// <summary>
        /// 报文ID
        /// </summary>
        public string msgid { get; set; }
        /// <summary>
        /// 参保医疗机构医保区划
        /// </summary>
        public string insuplc_admdvs { get; set; }
        /// <summary>
        /// 就诊医保区划
        /// </summary>
        public string mdtrtarea_admvs { get; set; } = GlobalConfig.Instance.Org.CenterCode;
        /// <summary>
        /// 接收端系统编码
        /// </summary>
        public string recer_sys_code { get; set; } = "ELRALOR";
        /// <summary>
        /// 设备编号
        /// </summary>
        public string dev_no { get; set; }
        /// <summary>
        /// 设备内网IP地址
        /// </summary>
        public string dev_safe_info { get; set; }
        /// <summary>
        /// 接口版本号
        /// </summary>
        public string infver { get; set; } = GlobalConfig.Instance.Org.Infver;
        /// <summary>
        /// 操作员类型
        /// </summary>
        public string opter_type { get; set; } = "1";
        /// <summary>
        /// 操作员编号
        /// </summary>
        public string opter { get; set; } = GlobalConfig.Instance.Org.OperatorCode;
        /// <summary>
        /// 操作员姓名
        /// </summary>
        public string opter_name { get; set; } = GlobalConfig.Instance.Org.Operator;
        /// <summary>
        /// 交易时间
        /// </summary>
        public string inf_time { get; set; } = DateTime.Now.ToString("yyyyMMddHHmmss");
        /// <summary>
        /// 定点医药机构编码
        /// </summary>
        public string fixmedins_code { get; set; } = GlobalConfig.Instance.Org.OrgCode;
        /// <summary>
        /// 定点医药机构名称
        /// </summary>
        public string fixmedins_name { get; set; } = GlobalConfig.Instance.Org.OrgName;
        /// <summary>
        /// cainfo
        /// </summary>
        public string cainfo { get; set; }
        /// <summary>
        /// 签名类型
        /// </summary>
        public string signtype { get; set; }
        /// <summary>
        /// 签到交易号
        /// </summary>
        public string sign_no { get; set; }
        /// <summary>
        /// 交易体
        /// </summary>
        public T input { get; set; }
    }
}
