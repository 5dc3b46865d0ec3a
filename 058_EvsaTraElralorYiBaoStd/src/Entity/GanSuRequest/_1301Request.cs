/*
 * Request wrapper that nests a payload holding only a ver string.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.GanSuRequest
{
    class _1301Request
    {
        public Data1301 data { get; set; }
    }

    public class Data1301
    {
        public string ver { get; set; }
    }
}
