/*
 * Response whose "data" array is read into a list of Data5303 disease entries.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangDongResponse
{
    public class DiseaseDataResponse
    {

        [JsonProperty("data")]
        public List<Data5303> DiseaseDataList { get; set; }

    }
}
