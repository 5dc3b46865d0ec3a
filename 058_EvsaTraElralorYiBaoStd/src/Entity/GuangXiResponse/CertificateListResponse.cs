/*
 * Maps the JSON data array to a list of Data7202 records named CertificateRecords.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangXiResponse
{
    public class CertificateListResponse
    {
        [JsonProperty("data")]
        public List<Data7202> CertificateRecords { get; set; }
    }
}
