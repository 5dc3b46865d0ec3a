/*
 * Wraps a Data1315 whose Version property is written and read under the JSON key ver.
 */
using Newtonsoft.Json;

namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangXiRequest
{
    public class VersionUpdateRequest
    {
        public Data1315 data { get; set; }
    }

    public class Data1315
    {
        [JsonProperty("ver")]
        public string Version { get; set; }
    }
}
