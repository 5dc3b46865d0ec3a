/*
 * A batch request made of a listsize count and an inputlist whose rows each carry thirty-three
 * string fields.
 */
using System.Collections.Generic;

namespace EvsaTra.Elralor.Modul.YiBao.ShenZhen.Entity
{
    public class SzybJxcJParam
    {
        /// <summary>
        /// listsize is an int starting at 0. It is not derived from inputlist, which starts null,
        /// so the count and the list can differ.
        /// </summary>
        public int listsize { get; set; }
        public List<SzybJxcJParamList> inputlist { get; set; }
    }

    public class SzybJxcJParamList
    {
        /// <summary>
        /// Every row field starts null, unlike the empty-string defaults used in TryPay and
        /// PayList.
        /// </summary>
        public string push_id { get; set; }
        public string shelves_record_id { get; set; }
        public string manuf_code { get; set; }
        public string manuf_name { get; set; }
        public string supp_code { get; set; }
        public string supp_name { get; set; }
        public string standard_code { get; set; }
        public string drug_code { get; set; }
        public string drug_name { get; set; }
        public string std { get; set; }
        public string unit { get; set; }
        public string base_unit { get; set; }
        /// <summary>
        /// Quantities, prices, amounts and times are all strings in this row, so this class does no
        /// conversion. A value such as 12.50 stays exactly as written, and its format depends on
        /// the code that fills it.
        /// </summary>
        public string unit_factor { get; set; }
        public string numbers { get; set; }
        public string bid { get; set; }
        public string retail_price { get; set; }
        public string bid_amount { get; set; }
        public string retail_amount { get; set; }
        public string batch_num { get; set; }
        public string validtime { get; set; }
        public string approval_number { get; set; }
        public string shelvestime { get; set; }
        public string acceptime { get; set; }
        public string proc_type { get; set; }
        public string proc_mode_cd { get; set; }
        public string proc_mode_cd_name { get; set; }
        public string proc_mode_code { get; set; }
        public string proc_mode_name { get; set; }
        public string proc_mode_code_standard { get; set; }
        public string imported { get; set; }
        public string deletetime { get; set; }
        public string last_editedtime { get; set; }
        public string check_value { get; set; }
    }
}
