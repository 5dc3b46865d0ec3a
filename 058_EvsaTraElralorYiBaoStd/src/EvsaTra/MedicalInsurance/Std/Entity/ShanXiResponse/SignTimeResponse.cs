/*
 * Wraps a signTime object whose sign_time is kept as a string, not a DateTime.
 */
namespace EvsaTra.MedicalInsurance.Std.Entity.ShanXiResponse
{
    public class SignTimeResponse
    {
        public signTime  sign_time { get; set; }
    }
    public class signTime {
        public string sign_time { get; set; }
    }
}
