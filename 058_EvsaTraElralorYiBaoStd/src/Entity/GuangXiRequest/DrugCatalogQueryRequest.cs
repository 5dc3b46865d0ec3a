/*
 * Builds a drug catalog query: a data wrapper around Data1304 filters. Every string filter starts
 * as an empty string, so an unset filter is sent as "" rather than null.
 */
using Newtonsoft.Json;

namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangXiRequest
{
    public class DrugCatalogQueryRequest
    {
        public Data1304 data { get; set; }
    }

    public class Data1304
    {
        public string med_list_codg { get; set; } = "";
        public string genname_codg { get; set; } = "";
        public string drug_genname { get; set; } = "";
        public string drug_prodname { get; set; } = "";
        public string reg_name { get; set; } = "";
        public string tcmherb_name { get; set; } = "";
        public string mlms_name { get; set; } = "";
        public string vali_flag { get; set; } = "";
        /// <summary>
        /// The JsonProperty attribute makes Newtonsoft write and read this under the key rid, not
        /// RecordId.
        /// </summary>
        [JsonProperty("rid")]
        public string RecordId { get; set; } = "";
        /// <summary>
        /// The JSON key is ver, and the C# name Version is not used on the wire.
        /// </summary>
        [JsonProperty("ver")]
        public string Version { get; set; } = "";
        public string ver_name { get; set; } = "";
        /// <summary>
        /// Nullable, so leaving paging unset sends null, not 0; set both page_num and page_size to
        /// page.
        /// </summary>
        public int? page_num { get; set; }
        public int? page_size { get; set; }
        public string opt_begn_time { get; set; } = "";
        public string opt_end_time { get; set; } = "";
        public string updt_time { get; set; } = "";
    }
}
