/*
 * Generic envelope that wraps a typed input with header fields.
 */
using System;
using System.Xml.Serialization;

namespace EvsaTra.Elralor.YiBao.Std.Entity.GanSuRequest
{
    /// <summary>
    /// Most header defaults come from GlobalConfig.Instance.Org. Property initializers run on each
    /// construction, so a config change only reaches envelopes created after it.
    /// </summary>
    public class RequestData<T>
    {


        public string infno { get; set; }

        public string msgid { get; set; }

        public string mdtrtarea_admvs { get; set; } = GlobalConfig.Instance.Org.CenterCode;

        public string insuplc_admdvs { get; set; }

        /// <summary>
        /// The receiver system code and the receiver area are both fixed to "ELRALOR".
        /// </summary>
        public string recer_sys_code { get; set; } = "ELRALOR";

        public string recer_admdvs { get; set; } = "ELRALOR";

        public string dev_no { get; set; }

        public string dev_safe_info { get; set; }

        public string cainfo { get; set; }

        /// <summary>
        /// Defaults to the string "SM3".
        /// </summary>
        public string signtype { get; set; } = "SM3";

        public string infver { get; set; } = GlobalConfig.Instance.Org.Infver;

        /// <summary>
        /// Defaults to operator type "1".
        /// </summary>
        public string opter_type { get; set; } = "1";

        public string opter { get; set; } = GlobalConfig.Instance.Org.OperatorCode;

        public string opter_name { get; set; } = GlobalConfig.Instance.Org.Operator;

        /// <summary>
        /// Set when the envelope is built, as 14 digits running from year to second, so a reused
        /// instance keeps its first timestamp.
        /// </summary>
        public string inf_time { get; set; } = DateTime.Now.ToString("yyyyMMddHHmmss");

        public string fixmedins_code { get; set; } = GlobalConfig.Instance.Org.OrgCode;

        public string fixmedins_name { get; set; } = GlobalConfig.Instance.Org.OrgName;

        public string sign_no { get; set; }


        /// <summary>
        /// Holds the typed request body; T picks which input shape is sent.
        /// </summary>
        public T input { get; set; }
    }


}
