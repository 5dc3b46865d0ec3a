/*
 * Stores card values only as strings, even numeric and date-like ones, so any parsing or
 * validation is left to the code that reads them.
 */
namespace EvsaTra.MedicalInsurance.Std.Entity.ShanXiResponse
{
    public class YbCardInfo
    {
        /// <summary>
        /// Written with get and set on separate lines, but it is an auto-property like every other
        /// member.
        /// </summary>
        public string OperCardType
        {
            get;
            set;
        }
        public string SaleType { get; set; }
        public string CardPwd { get; set; }
        public string SamCardNo { get; set; }
        public string EncryptionVerification { get; set; }
        public string Version { get; set; }
        public string AdminRegionCode { get; set; }
        public string SocialSecurityNumber { get; set; }
        public string CardNo { get; set; }
        public string CardSBM { get; set; }
        public string Name { get; set; }
        public string CardFWXX { get; set; }
        public string GFVersion { get; set; }
        /// <summary>
        /// PutCardDate and CardUseful keep whatever text the setter gives them, with no format
        /// enforced.
        /// </summary>
        public string PutCardDate { get; set; }
        public string CardUseful { get; set; }
        public string PCNum { get; set; }
        public string TerminalDeviceNo { get; set; }
        public string MedicalAccountNumber { get; set; }
        public string IdentityFlag { get; set; }

        public string NumSigned { get; set; }
        public string SaleLSH { get; set; }
        public string ecToken { get; set; }
    }
}
