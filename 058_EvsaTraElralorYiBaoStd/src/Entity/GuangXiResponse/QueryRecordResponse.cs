/*
 * Maps the JSON data array to a list of Data5303 records named QueryRecords.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangXiResponse
{
    public class QueryRecordResponse
    {
        [JsonProperty("data")]
        public List<Data5303> QueryRecords { get; set; }
    }
}
