/*
 * Newtonsoft.Json maps FileDownloadData to the JSON key "data"; the property holds one data3202.
 */
using Newtonsoft.Json;

namespace EvsaTra.Elralor.YiBao.Std.Entity.ShanXiRequest
{
    public class FileDownloadRequest
    {
        [JsonProperty("data")]
        public data3202 FileDownloadData { get; set; }
    }
}
