/*
 * Internal wrapper nesting a Data1318 query body under data. Data1318 mixes nullable dates, plain
 * strings and nullable paging numbers, every one null until assigned, so a caller fills only the
 * criteria it uses.
 */
using System;

namespace EvsaTra.Elralor.YiBao.Std.Entity.ShaanXiRequest
{
    class HighPriceItemRequest
    {
        public Data1318 data { get; set; }

    }

    public class Data1318
    {

        /// <summary>
        /// Nullable so that an omitted date stays null instead of DateTime.MinValue.
        /// </summary>
        public DateTime? query_date { get; set; }
        public string hilist_code { get; set; }
        public string hilist_lmtpric_type { get; set; }
        public string overlmt_dspo_way { get; set; }
        public string insu_admdvs { get; set; }
        public DateTime? begndate { get; set; }
        public DateTime? enddate { get; set; }
        public string vali_flag { get; set; }
        public string Rid { get; set; }
        public string Tabname { get; set; }
        /// <summary>
        /// Held as a string, unlike the three DateTime? fields, so its text format is whatever the
        /// caller supplies.
        /// </summary>
        public string updt_time { get; set; }
        /// <summary>
        /// Paging values are nullable ints and stay null unless the caller pages the query.
        /// </summary>
        public int? page_num { get; set; }
        public int? page_size { get; set; }
    }
}
