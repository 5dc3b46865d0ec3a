/*
 * Declares no members, so an instance carries no data.
 */
namespace EvsaTra.MedicalInsurance.Std.Entity.YunNanResponse
{
    public class StatementConfirmResponse
    {
    }
}
