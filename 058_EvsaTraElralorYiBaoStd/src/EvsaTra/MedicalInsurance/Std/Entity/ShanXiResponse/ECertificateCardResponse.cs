/*
 * Wraps one ECCDataResponse payload in data, alongside the orgId, code, message and extra strings.
 */
namespace EvsaTra.MedicalInsurance.Std.Entity.ShanXiResponse
{
    public class ECertificateCardResponse
    {
        public string orgId { get; set; }
        public string code { get; set; }
        public ECCDataResponse data { get; set; }
        public string message { get; set; }
        public string extra { get; set; }
    }
}
