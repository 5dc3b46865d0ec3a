/*
 * Internal wrapper exposing one invinfo3501 value under the property invinfo.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.GanSuRequest
{
    class InvoiceRequest3501
    {
        public invinfo3501 invinfo { get; set; }
    }
}
