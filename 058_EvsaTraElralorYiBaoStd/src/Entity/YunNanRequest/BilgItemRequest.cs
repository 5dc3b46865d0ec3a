/*
 * Wraps one bilgiteminfo5401 object under the bilgiteminfo property.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.YunNanRequest
{
    public class BilgItemRequest
    {
        public bilgiteminfo5401 bilgiteminfo { get; set; }
    }
}
