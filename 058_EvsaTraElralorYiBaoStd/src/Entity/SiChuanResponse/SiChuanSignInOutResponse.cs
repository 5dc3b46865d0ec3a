/*
 * Models a sign-in reply: a wrapper whose signinoutb member holds the sign time as a DateTime and
 * a sign number.
 */
using System;

namespace EvsaTra.Elralor.YiBao.Std.Entity.SiChuanResponse
{
    /// <summary>
    /// 签到
    /// </summary>
    public class SiChuanSignInOutResponse
    {
        public signinoutb signinoutb { get; set; }
    }
    public class signinoutb
    {
        public DateTime sign_time { get; set; }
        public string sign_no { get; set; }
    }
}
