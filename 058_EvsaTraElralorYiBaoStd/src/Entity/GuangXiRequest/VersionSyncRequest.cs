/*
 * Wraps a Data1307 whose Version property is written and read under the JSON key ver.
 */
using Newtonsoft.Json;

namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangXiRequest
{
    public class VersionSyncRequest
    {
        public Data1307 data { get; set; }
    }

    public class Data1307
    {
        [JsonProperty("ver")]
        public string Version { get; set; }
    }
}
