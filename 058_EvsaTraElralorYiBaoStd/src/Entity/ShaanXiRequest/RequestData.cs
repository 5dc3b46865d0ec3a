/*
 * Generic message envelope: common header fields plus a typed input body, so one class serves
 * every transaction by changing T, as in RequestData<Data1304>. Property initializers run on each
 * construction, so most header values come from GlobalConfig.Instance.Org at that moment and are
 * not refreshed if the config changes later. infno, msgid, dev_no, dev_safe_info, insuplc_admdvs,
 * cainfo, signtype, sign_no and input start as null and must be set by the caller where needed.
 */
using System;

namespace EvsaTra.Elralor.YiBao.Std.Entity.ShaanXiRequest
{
    public class RequestData<T>
    {
        public string infno { get; set; }
        public string msgid { get; set; }
        public string mdtrtarea_admvs { get; set; } = GlobalConfig.Instance.Org.CenterCode;
        /// <summary>
        /// Fixed literal, the same for every instance unless overwritten.
        /// </summary>
        public string recer_sys_code { get; set; } = "ELRALOR";
        public string dev_no { get; set; }
        public string dev_safe_info { get; set; }
        public string insuplc_admdvs { get; set; }
        public string infver { get; set; } = GlobalConfig.Instance.Org.Infver;

        /// <summary>
        /// 操作员类型
        /// </summary>
        public string opter_type { get; set; } = "1";

        public string opter { get; set; } = GlobalConfig.Instance.Org.OperatorCode;

        public string opter_name { get; set; } = GlobalConfig.Instance.Org.Operator;
        /// <summary>
        /// Local clock as 14 digits, year to second; a build at 09:05:03 ends the string in 090503,
        /// fixed at construction rather than at send time.
        /// </summary>
        public string inf_time { get; set; } = DateTime.Now.ToString("yyyyMMddHHmmss");
        public string fixmedins_code { get; set; } = GlobalConfig.Instance.Org.OrgCode;
        public string fixmedins_name { get; set; } = GlobalConfig.Instance.Org.OrgName;

        /// <summary>
        /// 签名信息
        /// </summary>
        public string cainfo { set; get; }

        /// <summary>
        /// 签名类型
        /// </summary>
        public string signtype { set; get; }
        /// <summary>
        /// 签到签退编号
        /// </summary>
        public string sign_no { set; get; }

        /// <summary>
        /// 报文 input 部分的范型
        /// </summary>
        public T input { get; set; }

    }

}
