/*
 * Wraps a Data1305 whose Version property is written and read under the JSON key ver.
 */
using Newtonsoft.Json;

namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangXiRequest
{
    public class VersionDetailRequest
    {
        public Data1305 data { get; set; }
    }

    public class Data1305
    {
        [JsonProperty("ver")]
        public string Version { get; set; }
    }
}
