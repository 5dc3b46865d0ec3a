/*
 * Sign-out request that wraps a signOut object holding the transaction number obtained at sign-in
 * and an operator number.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.HeNanRequest
{
    /// <summary>
    /// 签退接口
    /// </summary>
    public class SignOutRequest
    {
        public signOut signOut { get; set; }
    }

    public class signOut
    {
        /// <summary>
        /// 签到交易号
        /// </summary>
        public string sign_no { get; set; }

        public string opter_no { get; set; }
    }
}
