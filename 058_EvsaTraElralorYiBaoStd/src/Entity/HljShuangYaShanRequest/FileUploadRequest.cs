namespace EvsaTra.Elralor.YiBao.Std.Entity.HljShuangYaShanRequest
{
    /// <summary>
    /// 双鸭山医保接口 9002 签退
    /// </summary>
    public class SignOutRequest
    {
        /// <summary>
        /// The top-level key is "signOut". It must match the property name exactly when the body is
        /// serialized.
        /// </summary>
        public signOut signOut { get; set; }
    }

    /// <summary>
    /// The class name is lowercase on purpose. Its sign_no value comes back from sign-in and is
    /// sent again here.
    /// </summary>
    public class signOut
    {
        /// <summary>
        /// 描述:会话标识
        /// 平台返回标识者，在业务操作时需要传输，建立连接时生成一个sign_no（用户标识）,一个连接对应后端一个对应的用户（HTTP头中）
        /// 长度： 32
        /// </summary>
        public string sign_no { get; set; }

        /// <summary>
        /// 经办人编号（操作员）
        /// </summary>
        public string opter_no { get; set; }
    }
}
