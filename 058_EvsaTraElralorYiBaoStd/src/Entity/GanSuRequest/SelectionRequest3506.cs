/*
 * Internal wrapper holding one Selinfo3506 value under the property selinfo.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.GanSuRequest
{
    class SelectionRequest3506
    {
        public Selinfo3506 selinfo { get; set; }
    }
}
