/*
 * Response whose "data" array is read into a list of Data7202 certificate entries.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangDongResponse
{
    public class CertificateListResponse
    {

        [JsonProperty("data")]
        public List<Data7202> CertificateList { get; set; }


    }
}
