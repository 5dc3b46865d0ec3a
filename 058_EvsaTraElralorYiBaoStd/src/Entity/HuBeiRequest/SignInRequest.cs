/*
 * Request envelope that nests one signIn object in its signIn property.
 */
using Newtonsoft.Json;

namespace EvsaTra.Elralor.YiBao.Std.Entity.HuBeiRequest {
    public class SignInRequest {
        public signIn signIn { get; set; }
    }
}
