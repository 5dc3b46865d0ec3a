namespace EvsaTra.Elralor.YiBao.Std.Entity.HljShuangYaShanRequest
{
    /// <summary>
    /// 双鸭山医保接口 9001 签到
    /// </summary>
    public class SignInRequest
    {
        /// <summary>
        /// The top-level key is "signIn", taken from the property name, not "data" like the
        /// business requests use.
        /// </summary>
        public signIn signIn { get; set; }
    }
}
