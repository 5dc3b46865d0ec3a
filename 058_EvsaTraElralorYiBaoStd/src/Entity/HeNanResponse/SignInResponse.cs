using System;

namespace EvsaTra.Elralor.YiBao.Std.Entity.HeNanResponse
{
    /// <summary>
    /// 签到接口
    /// </summary>
    public class SignInResponse
    {
        /// <summary>
        /// Carries the sign-in number that later requests send back in sign_no.
        /// </summary>
        public signinoutb signinoutb { get; set; }
    }
    /// <summary>
    /// Sign-in result. sign_time is a DateTime here, so the reply's time text must be in a format
    /// the serializer can parse.
    /// </summary>
    public class signinoutb
    {
        /// <summary>
        /// 签到时间
        /// </summary>
        public DateTime sign_time { get; set; }
        /// <summary>
        /// 签到交易号
        /// </summary>
        public string sign_no { get; set; }
    }
}
