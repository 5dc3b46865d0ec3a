/*
 * Defines signOut, which holds sign_no and opter_no as text, and _9002Request, which wraps one
 * signOut.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangXiRequest
{
    public class signOut
    {

        public string sign_no { get; set; }

        public string opter_no { get; set; }

    }

    public class _9002Request
    {

        public signOut signOut { get; set; }

    }



}
