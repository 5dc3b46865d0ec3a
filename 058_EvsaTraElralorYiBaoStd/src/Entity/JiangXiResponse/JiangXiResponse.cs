/*
 * Holds the response-side data shapes: containers that wrap one record or a list of records, and
 * the record classes themselves, with no logic beyond auto-properties. An unset list or object
 * stays null, so readers must check before iterating.
 */
using System.Collections.Generic;

namespace EvsaTra.Elralor.YiBao.Std.Entity.JiangXiResponse
{
    public class data3505
    {
        public string fixmedins_hilist_id { get; set; }
        public string invdate { get; set; }
        public string fixmedins_bchno { get; set; }
        public string err_msg { get; set; }
    }

    /// <summary>
    /// Its list holds data3506 records, which carry the same four fields as data3505 but are a
    /// separate type.
    /// </summary>
    public class BatchResultResponse
    {
        public List<data3506> data { get; set; }
    }

    public class data3506
    {
        public string fixmedins_hilist_id { get; set; }
        public string invdate { get; set; }
        public string fixmedins_bchno { get; set; }
        public string err_msg { get; set; }
    }

    public class MdtrtInfoResponse
    {
        public List<mdtrtinfo5201> mdtrtinfo { get; set; }
    }

    public class DiseaseInfoResponse
    {
        public List<DiseInfo5202> diseInfo { get; set; }
    }

    /// <summary>
    /// Combines one settlement record with a list of its detail rows.
    /// </summary>
    public class SettlementResponse2
    {
        public setlinfo5203 setlinfo { get; set; }
        public List<setldetail5203> setldetail { get; set; }
    }

    public class FeeDetailResponse
    {
        public List<Feedetail5301> feedetail { get; set; }
    }

    public class Feedetail5301
    {
        public string opsp_dise_code { get; set; }
        public string opsp_dise_name { get; set; }
        /// <summary>
        /// Begndate and Enddate are capitalised, unlike the other fields, so any case-sensitive
        /// name mapping treats them differently from lowercase keys.
        /// </summary>
        public string Begndate { get; set; }
        public string Enddate { get; set; }
    }

    /// <summary>
    /// 5302
    /// </summary>
    public class PsnFixmedinResponse
    {
        public List<Psnfixmedin5302> psnfixmedin { get; set; }
    }

    /// <summary>
    /// 签到响应
    /// </summary>
    public class SignInOutResponse
    {
        public signinoutb signinoutb { get; set; }
    }

    public class signinoutb
    {
        /// <summary>
        /// Typed as DateTime here but as a string in signTime, so the same kind of value arrives in
        /// different forms depending on the response class; when never set, it holds
        /// default(DateTime).
        /// </summary>
        public System.DateTime sign_time { get; set; }
        public string sign_no { get; set; }
    }

    public class SignTimeResponse
    {
        public signTime result { get; set; }
    }
    public class signTime
    {
        public string sign_time { get; set; }
    }
    /// <summary>
    /// 9102接口
    /// </summary>
    public class SignCancelResponse
    {
    }
}
