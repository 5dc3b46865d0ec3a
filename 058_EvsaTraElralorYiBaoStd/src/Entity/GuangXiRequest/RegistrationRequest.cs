/*
 * Exposes a Data1101 payload as RegistrationInfo in C#, while the JsonProperty attribute keeps its
 * JSON key as data.
 */
using Newtonsoft.Json;

namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangXiRequest
{
    public class RegistrationRequest
    {
        [JsonProperty("data")]
        public Data1101 RegistrationInfo { get; set; }
    }
}
