/*
 * Holds a response whose single data property wraps three string identifiers; each one stays null
 * until it is assigned.
 */
namespace EvsaTra.MedicalInsurance.Std.Entity.ShanXiResponse
{
    public class AdmissionRegistrationResponse
    {
        public AdmissionRegistrationData data {get;set;}
    }

    public class AdmissionRegistrationData
    {
        public string mdtrt_id { get;set;}
        public string psn_no { get;set;}
        public string ipt_otp_no { get;set;}

    }
}
