/*
 * Request wrapper that nests its data5102 payload under data.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.GanSuRequest
{
    public class _5102Request    
    {
        public data5102 data { get; set; }
    }
}
