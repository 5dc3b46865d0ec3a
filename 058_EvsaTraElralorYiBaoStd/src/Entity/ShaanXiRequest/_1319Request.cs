/*
 * Internal wrapper nesting a Data1319 query body under data. Data1319 has the same shape as
 * Data1318, but swaps the limit-price fields for two self-pay fields and adds poolarea_no. Every
 * field is null until assigned.
 */
using System;

namespace EvsaTra.Elralor.YiBao.Std.Entity.ShaanXiRequest
{
    class SelfPayItemRequest
    {
        public Data1319 data { get; set; }
    }

    public class Data1319
    {
        /// <summary>
        /// Nullable, so an unset date stays null rather than defaulting to DateTime.MinValue.
        /// </summary>
        public DateTime? query_date { get; set; }
        public string hilist_code { get; set; }
        public string selfpay_prop_psn_type { get; set; }
        public string selfpay_prop_type { get; set; }
        public string insu_admdvs { get; set; }
        public DateTime? begndate { get; set; }
        public DateTime? enddate { get; set; }
        public string vali_flag { get; set; }
        public string Rid { get; set; }
        public string Tabname { get; set; }
        public string poolarea_no { get; set; }
        /// <summary>
        /// A string, unlike the DateTime? date fields, so its format rests with the caller.
        /// </summary>
        public string updt_time { get; set; }
        /// <summary>
        /// Nullable paging values, null unless the query is paged.
        /// </summary>
        public int? page_num { get; set; }
        public int? page_size { get; set; }
    }
}
