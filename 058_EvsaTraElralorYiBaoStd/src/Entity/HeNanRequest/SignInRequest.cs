/*
 * Carries the sign-in parameters in one object under the signIn property.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.HeNanRequest
{
    /// <summary>
    /// 签到接口
    /// </summary>
   public class SignInRequest
    {
        public signIn signIn { get; set; }
    }
}
