/*
 * Nests a signTime object whose only field, sign_time, is a string.
 */
namespace EvsaTra.MedicalInsurance.Std.Entity.YunNanResponse
{
    public class SignTimeResponse
    {
        public signTime sign_time { get; set; }
    }

    public class signTime 
    {
        public string sign_time { get; set; }
    }
}
