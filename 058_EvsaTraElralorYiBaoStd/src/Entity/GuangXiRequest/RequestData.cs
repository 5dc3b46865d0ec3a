/*
 * Generic envelope that carries any payload T in input and fills most header fields when the
 * object is constructed. Operator and institution fields and the version come from
 * GlobalConfig.Instance.Org, and recer_sys_code and opter_type get fixed values. infno, msgid,
 * sign_no and the remaining fields start null and must be set by the caller.
 */
using System;

namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangXiRequest
{
    public class RequestData<T>
    {
        public string infno { get; set; }
        public string msgid { get; set; }
        /// <summary>
        /// The value is read from GlobalConfig.Instance.Org at construction, so a config change
        /// affects only envelopes built afterwards.
        /// </summary>
        public string mdtrtarea_admvs { get; set; } = GlobalConfig.Instance.Org.CenterCode;
        public string insuplc_admdvs { get; set; }
        public string recer_sys_code { get; set; } = "ELRALOR";
        public string dev_no { get; set; }
        public string dev_safe_info { get; set; }
        public string cainfo { get; set; }
        public string signtype { get; set; }
        public string infver { get; set; } = GlobalConfig.Instance.Org.Infver;
        public string opter_type { get; set; } = "1";
        public string opter { get; set; } = GlobalConfig.Instance.Org.OperatorCode;
        public string opter_name { get; set; } = GlobalConfig.Instance.Org.Operator;
        /// <summary>
        /// Stamped once at construction as fourteen digits of local time, from year down to second;
        /// reusing an instance keeps its original stamp.
        /// </summary>
        public string inf_time { get; set; } = DateTime.Now.ToString("yyyyMMddHHmmss");
        public string fixmedins_code { get; set; } = GlobalConfig.Instance.Org.OrgCode;
        public string fixmedins_name { get; set; } = GlobalConfig.Instance.Org.OrgName;
        public string sign_no { get; set; }
        public T input { get; set; }
    }
}
