/*
 * Request wrapper that nests its _3102Data payload under data.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.GanSuRequest
{
    public class _3102Request
    {
        public _3102Data data { get; set; }
    }
}
