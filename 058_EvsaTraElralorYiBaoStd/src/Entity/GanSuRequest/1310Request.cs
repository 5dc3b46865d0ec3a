/*
 * Request wrapper that nests a payload holding only a ver string.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.GanSuRequest
{
    public class _1310Request
    {
        public Data1310 data { get; set; }
    }

    public class Data1310
    {
        public string ver { get; set; }
    }
}
