/*
 * Wraps a signOut, holding sign_no and opter_no strings, under a property of the same name.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.GanSuRequest
{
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
