/*
 * Plain data holder for a login result. It carries the member's profile fields, a token, a status
 * code and a login message, all as settable properties with no logic.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Security.Cryptography;
using Evsatra.Base.DBUtility;
using Evsatra.Common.SysCommon;

namespace Evsatra.Frm.AppForm
{
    /// <summary>
    /// 返回结果
    /// </summary>
    public class LoginMod
    {
        public string AddTime { get; set; }
        public string BirthDay { get; set; }
        public string CompanyName { get; set; }
        /// <summary>
        /// Dt_Now is the only DateTime property; AddTime and BirthDay are kept as strings.
        /// </summary>
        public System.DateTime Dt_Now { get; set; }
        public string IdentityCode { get; set; }
        public string LoginMessage { get; set; }
        public string Mail { get; set; }
        public int MemberID { get; set; }
        public string Phone { get; set; }
        public string Post { get; set; }
        public string QQ { get; set; }
        public int Sex { get; set; }
        public int Status { get; set; }
        public string Token { get; set; }
        public string TrueName { get; set; }
        public string UserName { get; set; }
        public string WeiXin { get; set; }
    }
}
