/*
 * Wraps a Data1306 whose Version property is written and read under the JSON key ver.
 */
using Newtonsoft.Json;

namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangXiRequest
{
    public class VersionStatusRequest
    {
        public Data1306 data { get; set; }
    }

    public class Data1306
    {
        [JsonProperty("ver")]
        public string Version { get; set; }
    }
}
