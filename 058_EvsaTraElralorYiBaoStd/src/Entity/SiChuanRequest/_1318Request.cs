/*
 * PriceLimitRequest is internal and wraps Data1318, a public query body with nullable dates and
 * paging.
 */
using System;

namespace EvsaTra.Elralor.YiBao.Std.Entity.SiChuanRequest
{
    class PriceLimitRequest
    {
        public Data1318 data { get; set; }
    }
    public class Data1318
    {
        /// <summary>
        /// Nullable, so an unset date stays null instead of becoming DateTime.MinValue. updt_time
        /// below is a string and gets no such typing.
        /// </summary>
        public DateTime? query_date { get; set; }
        public string hilist_code { get; set; }
        public string hilist_lmtpric_type { get; set; }
        public string overlmt_dspo_way { get; set; }
        public string insu_admdvs { get; set; }
        public DateTime? begndate { get; set; }
        public DateTime? enddate { get; set; }
        public string vali_flag { get; set; }
        public string RecordId { get; set; }
        public string Tabname { get; set; }
        public string updt_time { get; set; }
        public int? page_num { get; set; }
        public int? page_size { get; set; }
    }
}
