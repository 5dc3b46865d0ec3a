/*
 * Sign-out request wrapping a signOut payload made of the sign number and operator number strings.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.SiChuanRequest
{
    /// <summary>
    /// 9002. 医保登出
    /// </summary>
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
