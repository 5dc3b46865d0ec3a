/*
 * Request wrapper that nests its Data1317 payload under data.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.GanSuRequest
{
    internal class _1317Request
    {
        public Data1317 data { get; set; }
    }
}
