/*
 * Generic envelope that places any body T in input beside the header fields. Most of those fields
 * are prefilled when the object is constructed.
 */
using System;
using System.Web;

namespace EvsaTra.Elralor.YiBao.Std.Entity.SiChuanRequest
{
    public class RequestData<T>
    {
        public string infno { get; set; }
        public string msgid { get; set; }

        /// <summary>
        /// Initializers run at construction, so this and the other GlobalConfig-based defaults
        /// capture the organisation settings of that moment. Later config changes do not reach an
        /// existing instance.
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
        /// Local time at construction as 14 digits: year, then month, day, hour on the 24-hour
        /// clock, minute and second. Reusing one instance for a later call keeps the old time.
        /// </summary>
        public string inf_time { get; set; } = DateTime.Now.ToString("yyyyMMddHHmmss");
        public string fixmedins_code { get; set; } = GlobalConfig.Instance.Org.OrgCode;
        public string fixmedins_name { get; set; } = GlobalConfig.Instance.Org.OrgName;
        public string sign_no { get; set; }
        public T input { get; set; }
    }
}
