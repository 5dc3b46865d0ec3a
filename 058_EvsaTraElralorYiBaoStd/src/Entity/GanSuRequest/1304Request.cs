/*
 * Paged query request whose payload fields start as empty strings.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.GanSuRequest
{
    /// <summary>
    /// Puts the query fields under a data property rather than at the top level.
    /// </summary>
    internal class _1304Request
    {
        public Data1304 data { get; set; }
    }

    /// <summary>
    /// Every string field starts as an empty string, so an unset filter holds "" and not null.
    /// </summary>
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

        public string rid { get; set; } = "";

        public string ver { get; set; } = "";

        public string ver_name { get; set; } = "";

        public string opt_begn_time { get; set; } = "";

        public string opt_end_time { get; set; } = "";

        public string updt_time { get; set; } = "";

        /// <summary>
        /// The page fields are nullable ints, so they stay null when the caller does not set them.
        /// </summary>
        public int? page_num { get; set; }

        public int? page_size { get; set; }
    }
}
