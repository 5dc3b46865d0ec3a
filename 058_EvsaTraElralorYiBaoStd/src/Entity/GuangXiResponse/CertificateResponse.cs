/*
 * Maps the JSON data object to CertificateData, a Data7201 of five string fields.
 */
using Newtonsoft.Json;

namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangXiResponse
{
    public class CertificateResponse
    {
        [JsonProperty("data")]
        public Data7201 CertificateData { get; set; }
    }

    public class Data7201
    {
        public string epc_token { get; set; }
        public string cert_type { get; set; }
        /// <summary>
        /// Newtonsoft matches keys case-insensitively when reading, so a lowercase name key still
        /// fills this.
        /// </summary>
        public string Name { get; set; }
        public string Certno { get; set; }
        public string insuplc_admdvs { get; set; }
    }
}
