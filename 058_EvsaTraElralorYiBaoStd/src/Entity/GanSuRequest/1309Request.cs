/*
 * Request wrapper that nests a payload holding only a ver string.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.GanSuRequest
{
    internal class _1309Request
    {
        public Data1309 data { get; set; }
    }

    public class Data1309
    {
        public string ver { get; set; }
    }
}
