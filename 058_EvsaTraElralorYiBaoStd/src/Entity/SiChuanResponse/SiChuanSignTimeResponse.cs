/*
 * Models a sign-in reply in which the outer sign_time member is an object wrapping an inner
 * sign_time string.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.SiChuanResponse
{
    /// <summary>
    /// 8.7签到 
    /// </summary>
    public class SiChuanSignTimeResponse
    {
        public signTime sign_time { get; set; }
    }

    public class signTime
    {
        /// <summary>
        /// Unlike signinoutb, this sign time stays a string.
        /// </summary>
        public string sign_time { get; set; }
    }
}
