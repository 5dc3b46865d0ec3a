/*
 * Maps card information fields to C# properties. Newtonsoft.Json's JsonProperty attribute makes
 * several properties read and write under short upper-case JSON keys instead of their own names,
 * while properties without it use the C# name as the key. Every value is a string, including
 * dates, counts and numbers.
 */
using Newtonsoft.Json;

namespace EvsaTra.Elralor.YiBao.Std.Entity.NeiMengNewResponse
{
    public class YbCardInfo
    {

        public string OperCardType { get; set; }
        public string SaleType { get; set; }
        public string CardPwd { get; set; }
        public string PSAMNo { get; set; }
        /// <summary>
        /// The JSON key comes from this attribute, so renaming the property leaves the key
        /// unchanged, but editing the attribute text changes it.
        /// </summary>
        [JsonProperty("JMYZ")]
        public string EncryptionVerify { get; set; }
        public string Version { get; set; }
        [JsonProperty("XZQHDM")]
        public string AdminRegionCode { get; set; }
        [JsonProperty("SHBZHM")]
        public string SocialSecurityNumber { get; set; }
        public string CardNo { get; set; }
        public string CardSBM { get; set; }
        public string Name { get; set; }
        public string CardFWXX { get; set; }
        public string GFVersion { get; set; }
        public string PutCardDate { get; set; }
        public string CardUseful { get; set; }
        public string PCNum { get; set; }
        [JsonProperty("PCDEVNO")]
        public string PcDeviceNo { get; set; }
        [JsonProperty("YLZH")]
        public string MedicalAccountNo { get; set; }
        [JsonProperty("SFBS")]
        public string IdentityFlag { get; set; }
        public string NumSigned { get; set; }
        public string SaleLSH { get; set; }
        /// <summary>
        /// ecToken has no attribute, so its JSON key is the lower camel case name exactly as
        /// written.
        /// </summary>
        public string ecToken { get; set; }

    }
}
