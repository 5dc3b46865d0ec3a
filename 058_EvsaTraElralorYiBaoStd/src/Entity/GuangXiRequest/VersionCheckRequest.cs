/*
 * Wraps a Data1302 whose Version property is written and read under the JSON key ver.
 */
using Newtonsoft.Json;

namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangXiRequest
{
    public class VersionCheckRequest
    {
        public Data1302 data { get; set; }
    }

    public class Data1302
    {
        [JsonProperty("ver")]
        public string Version { get; set; }
    }
}
