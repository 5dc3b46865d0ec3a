/*
 * Sign-in or sign-out reply whose nested signinoutb holds the sign number and sign time; here the
 * time is typed DateTime, unlike the string in SignTimeResponse.
 */
using System;

namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangDongResponse
{
    public class SignInOutResponse
    {
        public signinoutb signinoutb { get; set; }
    }

    public class signinoutb
    {
        /// <summary>
        /// 签到时间
        /// </summary>
        public DateTime sign_time { get; set; }

        /// <summary>
        /// 签到编号
        /// </summary>
        public string sign_no { get; set; }

    }
}
