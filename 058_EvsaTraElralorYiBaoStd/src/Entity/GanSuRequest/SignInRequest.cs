/*
 * Wraps one signIn value under a property that shares its type's name.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.GanSuRequest
{
    public class SignInRequest
    {
        public signIn signIn { get; set; }
    }
}
