/*
 * Holds the sign-out details as a signOut object, which carries the sign_no and opter_no strings.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.YunNanRequest
{
    public class SignOutRequest
    {
        /// <summary>
        /// 签退信息
        /// </summary>
        public signOut  signOut { get; set; }
    }
    public class signOut
    {
        public string sign_no { get; set; }
        public string opter_no { get; set; }
    }
}
