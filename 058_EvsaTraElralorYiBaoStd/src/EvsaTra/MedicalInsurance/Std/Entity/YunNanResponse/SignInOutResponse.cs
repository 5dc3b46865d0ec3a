/*
 * Wraps a signinoutb that holds sign_time as a DateTime, unlike the string in SignTimeResponse,
 * plus sign_no.
 */
using System;

namespace EvsaTra.MedicalInsurance.Std.Entity.YunNanResponse
{
    public class SignInOutResponse 
    {
        public signinoutb signinoutb { get; set; }
    }

    public class signinoutb 
    {
        public DateTime sign_time { get; set; }
        public string sign_no { get; set; }
    }
}
