/*
 * Request wrapper that nests its Data1319 payload under data.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.GanSuRequest
{
    internal class _1319Request
    {
        public Data1319 data { get; set; }
    }
}
