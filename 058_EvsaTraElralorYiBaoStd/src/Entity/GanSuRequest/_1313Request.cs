/*
 * Request wrapper that nests a payload holding only a ver string.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.GanSuRequest
{
    internal class _1313Request
    {
        public Data1313 data { get; set; }
    }

    public class Data1313
    {
        public string ver { get; set; }
    }
}
