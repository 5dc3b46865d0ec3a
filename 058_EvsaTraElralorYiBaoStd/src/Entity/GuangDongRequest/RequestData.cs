using System;

namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangDongRequest
{
    /// <summary>
    /// 全省统一入参信息
    /// </summary>
    public class RequestData<T>
    {
        /// <summary>
        /// 交易码
        /// </summary>
        public string infno { get; set; }
        /// <summary>
        /// 交易报文ID 
        /// </summary>
        public string msgid { get; set; }
        /// <summary>
        /// 定点医药机构编码
        /// </summary>
        public string fixmedins_code { get; set; } = GlobalConfig.Instance.Org.OrgCode;
        /// <summary>
        /// 定点医药机构名称
        /// </summary>
        public string fixmedins_name { get; set; } = GlobalConfig.Instance.Org.OrgName;
        /// <summary>
        /// 参保机构医保区划
        /// </summary>
        public string insuplc_admdvs { get; set; }
        /// <summary>
        /// 就医地医保区划
        /// </summary>
        public string mdtrtarea_admvs { get; set; } = GlobalConfig.Instance.Org.CenterCode;
        /// <summary>
        /// 接收系统代码
        /// </summary>
        public string recer_sys_code { get; set; } = "ELRALOR";
        /// <summary>
        /// 交易信息发送时间 
        /// </summary>
        public string inf_time { get; set; } = DateTime.Now.ToString("yyyyMMddHHmmss");
        /// <summary>
        /// 接口版本号
        /// </summary>
        public string infver { get; set; } = GlobalConfig.Instance.Org.Infver;
        /// <summary>
        /// 经办人类别
        /// </summary>
        public string opter_type { get; set; } = "1";
        /// <summary>
        /// 经办人编号
        /// </summary>
        public string opter { get; set; } = GlobalConfig.Instance.Org.OperatorCode;
        /// <summary>
        /// 经办人姓名
        /// </summary>
        public string opter_name { get; set; } = GlobalConfig.Instance.Org.Operator;
        /// <summary>
        /// 设备编号
        /// </summary>
        public string dev_no { set; get; } 
        /// <summary>
        /// 设备安全认证信息
        /// </summary>
        public string dev_safe_info { get; set; }
        /// <summary>
        /// CA 证书认证信息
        /// </summary>
        public string cainfo { get; set; }
        /// <summary>
        /// 签名类型
        /// </summary>
        public string signtype { get; set; }
        /// <summary>
        /// 签到编号
        /// </summary>
        public string sign_no { get; set; }

        /// <summary>
        /// Business payload for the transaction named by infno; T must match that code's input
        /// shape.
        /// </summary>
        public T input { get; set; }
    }
}
