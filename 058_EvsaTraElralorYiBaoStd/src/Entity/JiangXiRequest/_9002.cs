/*
 * Sign-out body: signOut sends sign_no and opter_no, the same shape as the HuNan sign-out.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.JiangXiRequest
{
    public class SignOutRequest
    {
        public signOut signOut { get; set; }
    }

    public class signOut
    {
        public string sign_no { get; set; }
        public string opter_no { get; set; }
    }
}
