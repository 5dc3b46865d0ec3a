/*
 * Sign-out request body: signOut sends the sign_no and the opter_no together, both as plain
 * strings.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.HuNanRequest
{
    public class HuNanSignOutRequest
    {
        public signOut signOut { get; set; }
    }

    public class signOut
    {
        public string sign_no { get; set; }
        public string opter_no { get; set; }
    }
}
