/*
 * Response body nesting a sign number with its sign time, which is held here as a DateTime.
 */
using System;

namespace EvsaTra.Elralor.YiBao.Std.Entity.HljShuangYaShanResponse
{
    public class SignInOutResponse
    {
        public signinoutb signinoutb { get; set; }
    }
    public class signinoutb
    {
        public DateTime sign_time { get; set; }
        public string sign_no { get; set; }
    }
}
