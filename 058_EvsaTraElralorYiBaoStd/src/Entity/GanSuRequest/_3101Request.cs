/*
 * Request wrapper that nests its _3101Data payload under data.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.GanSuRequest
{
    public class _3101Request
    {
        public _3101Data data { get; set; }
    }
}
