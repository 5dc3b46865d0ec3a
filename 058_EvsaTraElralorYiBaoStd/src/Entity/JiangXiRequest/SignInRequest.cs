/*
 * Sign-in request body that exposes a single signIn property for the payload.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.JiangXiRequest
{
    public class SignInRequest
    {
        public signIn signIn { get; set; }
    }
}
