/*
 * Internal wrapper exposing one invinfo3502 value under the property invinfo.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.GanSuRequest
{
    class InvoiceRequest3502
    {
        public invinfo3502 invinfo { get; set; }
    }
}
