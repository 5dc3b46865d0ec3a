/*
 * Request wrapper holding one signIn value in a property named like its type.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangDongRequest {


    /// <summary>
    /// 3.19.1.	医药机构签到
    /// </summary>
    public class SignInRequest {
        public signIn signIn { get; set; }
    }
}
