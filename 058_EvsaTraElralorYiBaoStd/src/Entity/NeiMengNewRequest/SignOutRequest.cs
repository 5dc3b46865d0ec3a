/*
 * Holds one signOut object under a property that is also named signOut; that object carries the
 * strings sign_no and opter_no.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.NeiMengNewRequest
{
    /// <summary>
    /// 9002-医药机构签退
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
