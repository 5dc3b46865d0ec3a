/*
 * Sign-in reply: signinoutb carries the sign_no and the sign time, which is read into a DateTime
 * rather than kept as text.
 */
using System;

namespace EvsaTra.Elralor.YiBao.Std.Entity.HuNanResponse
{
    public class SignInResponse
    {
        public signinoutb signinoutb { get; set; }
    }

    public class signinoutb
    {
        public System.DateTime sign_time { get; set; }

        public string sign_no { get; set; }

    }
}
