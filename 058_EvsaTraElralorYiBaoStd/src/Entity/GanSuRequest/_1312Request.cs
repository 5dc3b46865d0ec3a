/*
 * Request wrapper that nests its Data1312 payload under data.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.GanSuRequest
{
    internal class _1312Request
    {
        public Data1312 data { get; set; }
    }
}
