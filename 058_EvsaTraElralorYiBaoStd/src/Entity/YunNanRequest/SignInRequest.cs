/*
 * Holds the sign-in details as one signIn object named signIn.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.YunNanRequest
{
   public class SignInRequest
    {
        /// <summary>
        /// 签到信息
        /// </summary>
       public signIn signIn{get;set;}
    }
}
