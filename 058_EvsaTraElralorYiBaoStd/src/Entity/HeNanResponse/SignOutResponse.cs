/*
 * Sign-out response whose sign_time property is an object that holds the time as a string.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.HeNanResponse
{
    /// <summary>
    /// 签退接口
    /// </summary>
    public class SignOutResponse
    {
       public signTime sign_time { get; set; }
    }

    public class signTime
    {
        public string sign_time { get; set; }
    }
}
