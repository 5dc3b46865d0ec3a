/*
 * Paged query request whose date and paging fields are nullable.
 */
using System;

namespace EvsaTra.Elralor.YiBao.Std.Entity.GanSuRequest
{
    internal class _1318Request
    {
        public Data1318 data { get; set; }
    }

    public class Data1318
    {
        /// <summary>
        /// The date fields are nullable, so a caller can leave any of them unset and they stay null
        /// rather than DateTime.MinValue.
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

        public string updt_time { get; set; }

        /// <summary>
        /// The page number and page size are nullable and stay null until the caller sets them.
        /// </summary>
        public int? page_num { get; set; }

        public int? page_size { get; set; }
    }
}
