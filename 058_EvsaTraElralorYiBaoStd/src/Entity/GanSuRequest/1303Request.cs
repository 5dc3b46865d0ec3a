/*
 * Request wrapper that nests a payload holding only a ver string.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.GanSuRequest
{
    class _1303Request
    {
        public Data1303 data { get; set; }
    }

    public class Data1303
    {
        public string ver { get; set; }
    }
}
