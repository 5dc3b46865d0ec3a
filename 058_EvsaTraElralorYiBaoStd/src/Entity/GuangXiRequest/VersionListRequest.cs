/*
 * Wraps a Data1303 whose Version property is written and read under the JSON key ver.
 */
using Newtonsoft.Json;

namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangXiRequest
{
    public class VersionListRequest
    {
        public Data1303 data { get; set; }
    }

    public class Data1303
    {
        [JsonProperty("ver")]
        public string Version { get; set; }
    }
}
