/*
 * Request wrapper that nests a payload holding only a ver string.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.GanSuRequest
{
    internal class _1314Request
    {
        public Data1314 data { get; set; }
    }

    public class Data1314
    {
        public string ver { get; set; }
    }
}
