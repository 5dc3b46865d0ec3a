/*
 * Wraps a Data1309 whose Version property is written and read under the JSON key ver.
 */
using Newtonsoft.Json;

namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangXiRequest
{
    public class VersionNoticeRequest
    {
        public Data1309 data { get; set; }
    }

    public class Data1309
    {
        [JsonProperty("ver")]
        public string Version { get; set; }
    }
}
