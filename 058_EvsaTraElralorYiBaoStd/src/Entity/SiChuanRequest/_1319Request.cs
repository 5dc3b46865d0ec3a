/*
 * SelfPayRequest is internal and wraps Data1319, a public query body shaped like Data1318 but with
 * self-pay type fields and poolarea_no.
 */
using System;

namespace EvsaTra.Elralor.YiBao.Std.Entity.SiChuanRequest
{
    class SelfPayRequest
    {
        public Data1319 data { get; set; }
    }

    public class Data1319
    {
        public DateTime? query_date { get; set; }
        public string hilist_code { get; set; }
        public string selfpay_prop_psn_type { get; set; }
        public string selfpay_prop_type { get; set; }
        public string insu_admdvs { get; set; }
        public DateTime? begndate { get; set; }
        public DateTime? enddate { get; set; }
        public string vali_flag { get; set; }
        public string RecordId { get; set; }
        public string Tabname { get; set; }
        public string poolarea_no { get; set; }
        public string updt_time { get; set; }
        /// <summary>
        /// page_num and page_size are int?, so leaving them unset keeps null rather than 0, and the
        /// two states stay distinct.
        /// </summary>
        public int? page_num { get; set; }
        public int? page_size { get; set; }
    }


}
