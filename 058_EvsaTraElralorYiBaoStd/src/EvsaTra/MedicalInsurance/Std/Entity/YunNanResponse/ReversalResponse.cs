/*
 * Declares no members, so an instance carries no data.
 */
using EvsaTra.Elralor.YiBao.Std.Entity;

namespace EvsaTra.MedicalInsurance.Std.Entity.YunNanResponse
{
    public class ReversalResponse
    {
    }
}
