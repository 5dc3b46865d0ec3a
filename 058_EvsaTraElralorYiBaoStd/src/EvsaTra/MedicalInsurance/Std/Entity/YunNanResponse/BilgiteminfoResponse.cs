/*
 * Holds a single bilgiteminfo object under a property of the same name.
 */
using EvsaTra.Elralor.YiBao.Std.Entity;

namespace EvsaTra.MedicalInsurance.Std.Entity.YunNanResponse
{
    public class BilgiteminfoResponse
    {
        public bilgiteminfo bilgiteminfo { get; set; }
    }
}
