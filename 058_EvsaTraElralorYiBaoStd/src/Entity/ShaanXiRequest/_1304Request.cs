/*
 * Internal wrapper nesting a Data1304 query body under data. Data1304 holds text filters that all
 * default to the empty string, plus optional paging numbers. A caller sets only the filters it
 * needs; the rest go out as empty strings, never null.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.ShaanXiRequest
{
    class DrugListRequest
    {
        public Data1304 data { get; set; }
    }

    public class Data1304
    {
        /// <summary>
        /// Initializing to "" means an untouched filter reads as an empty string, so code checking
        /// these values should test for empty rather than null.
        /// </summary>
        public string med_list_codg { get; set; } = "";
        public string genname_codg { get; set; } = "";
        public string drug_genname { get; set; } = "";
        public string drug_prodname { get; set; } = "";
        public string reg_name { get; set; } = "";
        public string tcmherb_name { get; set; } = "";
        public string mlms_name { get; set; } = "";
        public string vali_flag { get; set; } = "";
        public string rid { get; set; } = "";
        public string ver { get; set; } = "";
        public string ver_name { get; set; } = "";
        public string opt_begn_time { get; set; } = "";
        public string opt_end_time { get; set; } = "";
        public string updt_time { get; set; } = "";

        /// <summary>
        /// Nullable paging values stay null unless set, unlike the string filters above.
        /// </summary>
        public int? page_num { get; set; }
        public int? page_size { get; set; }
    }
}
