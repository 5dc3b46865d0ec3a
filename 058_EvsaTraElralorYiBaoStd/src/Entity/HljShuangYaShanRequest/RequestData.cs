/*
 * Generic request header shared by transactions. Identity, timing and operator fields are
 * prefilled from GlobalConfig.Instance.Org when an instance is created, and the
 * transaction-specific body goes in input.
 */
using System;

namespace EvsaTra.Elralor.YiBao.Std.Entity.HljShuangYaShanRequest
{
    public class RequestData<T>
    {
        public string infno { get; set; } //交易编号
        public string msgid { get; set; }
        public string insuplc_admdvs { get; set; }
        /// <summary>
        /// Read from the global config at each construction, so a config change applies only to
        /// instances created afterwards.
        /// </summary>
        public string mdtrtarea_admvs { get; set; } = GlobalConfig.Instance.Org.CenterCode;
        public string recer_sys_code { get; set; } = "ELRALOR";
        public string dev_no { get; set; }//交易终端设备号
        public string dev_safe_info { get; set; }//交易终端安全信息

        public string cainfo { get; set; }//使用电子凭证时传      签名原文
        public string signtype { get; set; }//签名类型
        public string infver { get; set; } = GlobalConfig.Instance.Org.Infver;//版本号
        public string opter_type { get; set; } = "1";
        public string opter { get; set; } = GlobalConfig.Instance.Org.OperatorCode;
        public string opter_name { get; set; } = GlobalConfig.Instance.Org.Operator;
        /// <summary>
        /// Captured once at construction in local time, formatted as 14 digits running from year to
        /// second.
        /// </summary>
        public string inf_time { get; set; } = DateTime.Now.ToString("yyyyMMddHHmmss");
        public string fixmedins_code { get; set; } = GlobalConfig.Instance.Org.OrgCode;
        public string fixmedins_name { get; set; } = GlobalConfig.Instance.Org.OrgName;
        public string sign_no { get; set; }
        public T input { get; set; }
    }
}
