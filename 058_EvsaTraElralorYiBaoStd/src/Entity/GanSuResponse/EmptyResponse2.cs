/*
 * Response type with no members, for replies that carry no output.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.GanSuResponse
{
    public class EmptyResponse2
    {
        public EmptyResponse2()
        {

        }
    }
}
