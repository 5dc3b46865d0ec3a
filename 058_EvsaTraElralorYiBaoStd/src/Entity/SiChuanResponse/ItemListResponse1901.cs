/*
 * Holds a list of response1901 entries.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace EvsaTra.Elralor.YiBao.Std.Entity.SiChuanResponse
{    
    public class ItemListResponse1901
    {
        /// <summary>
        /// Newtonsoft.Json binds the JSON key "list" to Items.
        /// </summary>
        [JsonProperty("list")]
        public List<response1901> Items { get; set; }
    }
}
