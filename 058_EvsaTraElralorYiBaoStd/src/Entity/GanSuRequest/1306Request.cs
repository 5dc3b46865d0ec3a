/*
 * Request wrapper whose data property holds a Data1305 payload with a ver string.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.GanSuRequest
{
    internal class _1306Request
    {
        public Data1305 data { get; set; }
    }

    public class Data1306
    {
        public string ver { get; set; }
    }
}
