/*
 * Holds a response body whose JSON "list" array is deserialized into ItemList through the
 * JsonProperty mapping.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangXiResponse
{
    using System.Collections.Generic;
    using Newtonsoft.Json;

    public class _1901Response
    {
        [JsonProperty("list")]
        public List<list1901> ItemList { get; set; }

    }
}
