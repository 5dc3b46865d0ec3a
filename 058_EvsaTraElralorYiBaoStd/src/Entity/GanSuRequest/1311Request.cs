/*
 * Request wrapper that nests a payload holding only a ver string.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.GanSuRequest
{
    public class _1311Request
    {
        public Data1311 data { get; set; }
    }

    public class Data1311
    {
        public string ver { get; set; }
    }
}
