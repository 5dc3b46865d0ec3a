/*
 * Internal wrapper holding one Purcinfo3503 value under the property purcinfo.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.GanSuRequest
{
    class PurchaseRequest3503
    {
        public Purcinfo3503 purcinfo { get; set; }
    }
}
