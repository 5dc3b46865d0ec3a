/*
 * Wraps a signinoutb holding sign_no and a DateTime sign_time, which is DateTime.MinValue until
 * set.
 */
using System;

namespace EvsaTra.MedicalInsurance.Std.Entity.ShanXiResponse
{
    public class SignInOutResponse
    {
        public signinoutb signinoutb { get; set; }
    }
    public class signinoutb {
        public DateTime sign_time { get; set; }
        public string sign_no { get; set; }
    }
}
