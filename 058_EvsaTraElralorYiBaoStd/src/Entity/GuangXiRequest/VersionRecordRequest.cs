/*
 * Wraps a Data1314 whose Version property is written and read under the JSON key ver.
 */
using Newtonsoft.Json;

namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangXiRequest
{
    public class VersionRecordRequest
    {
        public Data1314 data { get; set; }
    }

    public class Data1314
    {
        [JsonProperty("ver")]
        public string Version { get; set; }
    }
}
