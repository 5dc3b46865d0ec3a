/*
 * Request body whose only member, signIn, carries the sign-in payload.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.HuNanRequest
{
    public class HuNanSignInRequest
    {
        public signIn signIn { get; set; }
    }
}
