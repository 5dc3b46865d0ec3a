/*
 * Internal wrapper holding one selinfo3505 value under the property selinfo.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.GanSuRequest
{
    class SelectionRequest3505
    {
        public selinfo3505 selinfo { get; set; }
    }
}
