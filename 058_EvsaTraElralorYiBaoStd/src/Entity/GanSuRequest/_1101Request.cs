/*
 * Request wrapper that nests its Data1101 payload under data.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.GanSuRequest
{
    public class _1101Request
    {
        public Data1101 data { get; set; }
    }
}
