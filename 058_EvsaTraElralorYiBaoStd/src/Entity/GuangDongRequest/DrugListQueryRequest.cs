/*
 * Defines the data wrapper and the Data1304 set of filters and paging values for a drug list
 * query.
 */
using EvsaTra.Restful;

namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangDongRequest
{
	public class DrugListQueryRequest
	{
		public Data1304 data { get; set; } = null;
	}

    public class Data1304
    {
        /// <summary>
        /// Every string filter starts as an empty string rather than null, so an unset filter still
        /// holds a value of "".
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
        /// <summary>
        /// The paging fields are nullable ints with no initializer, so unlike the strings they
        /// start null and no page number or size is set until a caller assigns one.
        /// </summary>
        public int? page_num { get; set; }
        public int? page_size { get; set; }
        public string updt_time { get; set; } = "";
    }
}
