/*
 * Sign-out request: the wrapper nests one signOut object holding sign_no and opter_no as plain
 * strings.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangDongRequest {
    /// <summary>
    /// 医药机构签退
    /// </summary>
    public class SignOutRequest {
        public signOut signOut { get; set; }
    }

    public class signOut {
        public string sign_no { get; set; }
        public string opter_no { get; set; }
    }
}
