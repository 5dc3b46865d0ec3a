/*
 * Request wrapper that nests a payload holding only a ver string.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.GanSuRequest
{ 
    public class _1305Request
    {
        public Data1305 data { get; set; }
    }

    public class Data1305
    {
        public string ver { get; set; }
    }
}
