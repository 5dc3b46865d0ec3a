/*
 * Sign-out reply wraps signTime, whose sign_time stays a plain string, unlike the DateTime in the
 * sign-in reply.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.HuNanResponse
{
    public class SignOutResponse
    {
        public signTime sign_time { get; set; }
    }

    public class signTime
    {
        public string sign_time { get; set; }
    }
}
