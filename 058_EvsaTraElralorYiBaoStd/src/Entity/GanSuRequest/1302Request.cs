/*
 * Request wrapper that nests a payload holding only a ver string.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.GanSuRequest
{
    class _1302Request
    {
        public Data1302 data { get; set; }
    }

    public class Data1302
    {
        public string ver { get; set; }
    }
}
