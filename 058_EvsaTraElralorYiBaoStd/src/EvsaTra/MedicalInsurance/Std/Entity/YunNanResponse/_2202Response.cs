/*
 * Declares no properties, so an instance carries no reply data.
 */
namespace EvsaTra.MedicalInsurance.Std.Entity.YunNanResponse
{
    public class _2202Response
    {

    }
}
