/*
 * Sign-out request that nests a signOut object holding sign_no and opter_no strings in its signOut
 * property.
 */
using Newtonsoft.Json;

namespace EvsaTra.Elralor.YiBao.Std.Entity.HuBeiRequest {
    public class SignOutRequest {
        public signOut signOut { get; set; }
    }
    public class signOut {
        public string sign_no { get; set; }
        public string opter_no { get; set; }
    }
}
