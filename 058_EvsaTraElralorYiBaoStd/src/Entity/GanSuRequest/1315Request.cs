/*
 * Request wrapper that nests a payload holding only a ver string.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.GanSuRequest
{
    internal class _1315Request
    {
        public Data1315 data { get; set; }
    }

    public class Data1315
    {
        public string ver { get; set; }
    }
}
