/*
 * Wrapper holding one signIn payload under a property also named signIn.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.SiChuanRequest
{
    /// <summary>
    /// 9001. 医保登录
    /// </summary>
    public class SignInRequest
    {
        public signIn signIn { get; set; }
    }
}
