/*
 * Carries one string value, clr_appy_sn, and nothing else.
 */
namespace EvsaTra.MedicalInsurance.Std.Entity.YunNanResponse
{
    public class ClearingApplyResponse
    {
        public string clr_appy_sn { get; set; }
    }
}
