/*
 * Request wrapper that nests a payload holding only a ver string.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.GanSuRequest
{
    public class _1308Request
    {
        public Data1308 data { get; set; }
    }

    public class Data1308
    {
        public string ver { get; set; }
    }
}
