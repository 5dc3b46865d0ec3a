/*
 * Wraps one signIn value under a property that is also named signIn.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangXiRequest
{
    public class _9001Request
    {

        public signIn signIn { get; set; }

    }

}
