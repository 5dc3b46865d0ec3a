/*
 * Declares VisitQueryRequest as a public class with no members.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.YunNanRequest
{
   public class VisitQueryRequest
    {
    }
}
