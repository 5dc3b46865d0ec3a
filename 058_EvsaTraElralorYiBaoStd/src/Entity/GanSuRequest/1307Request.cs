/*
 * Request wrapper that nests a payload holding only a ver string.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.GanSuRequest
{
    internal class _1307Request
    {
        public Data1307 data { get; set; }
    }

    public class Data1307
    {
        public string ver { get; set; }
    }
}
