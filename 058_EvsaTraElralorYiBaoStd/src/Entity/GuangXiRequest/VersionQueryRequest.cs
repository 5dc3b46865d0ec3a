/*
 * Wraps a Data1301 whose Version property is written and read under the JSON key ver.
 */
using Newtonsoft.Json;

namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangXiRequest
{
    public class VersionQueryRequest
    {
        public Data1301 data { get; set; }
    }

    public class Data1301
    {
        [JsonProperty("ver")]
        public string Version { get; set; }
    }
}
