/*
 * Maps signinoutb to a sign_time read as DateTime and a sign_no string.
 */
using System;

namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangXiResponse
{
    public class SignInOutResponse
    {
        public signinoutb signinoutb { get; set; }
    }

    public class signinoutb
    {
        /// <summary>
        /// An unparseable time string makes deserialization throw.
        /// </summary>
        public DateTime sign_time { get; set; }
        public string sign_no { get; set; }
    }
}
