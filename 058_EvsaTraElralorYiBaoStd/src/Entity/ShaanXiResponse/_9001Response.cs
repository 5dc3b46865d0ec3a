/*
 * Sign-in/out response nesting a signinoutb record, which holds a sign time and a sign number.
 */
using System;

namespace EvsaTra.Elralor.YiBao.Std.Entity.ShaanXiResponse
{
    public class SignInOutResponse
    {
        public signinoutb signinoutb { get; set; }
    }

    public class signinoutb
    {
        /// <summary>
        /// A non-nullable DateTime, so an unpopulated value reads as DateTime.MinValue rather than
        /// null.
        /// </summary>
        public DateTime sign_time { get; set; }
        /// <summary>
        /// Same name as the sign_no header field in RequestData; a string, null unless populated.
        /// </summary>
        public string sign_no { get; set; }
    }
}
