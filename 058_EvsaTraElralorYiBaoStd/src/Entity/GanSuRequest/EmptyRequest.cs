/*
 * Request type with no members, for calls that send no input.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.GanSuRequest
{
    public class EmptyRequest
    {
        public EmptyRequest()
        {

        }
    }
}
