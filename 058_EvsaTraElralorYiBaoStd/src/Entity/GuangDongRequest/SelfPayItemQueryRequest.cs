/*
 * Wraps Data1319, a filter set shaped like Data1318, but with two selfpay_prop fields in place of
 * the limit-price and disposal fields, and an added poolarea_no.
 */
using System;
using EvsaTra.Restful;

namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangDongRequest
{
	public class SelfPayItemQueryRequest
	{
		public Data1319 data { get; set; } = null;
	}

    public class Data1319
    {
        /// <summary>
        /// Dates and paging values are nullable and start null, and the string filters have no
        /// initializer, so every field starts null until a caller sets it.
        /// </summary>
        public DateTime? query_date { get; set; } = null;
        public string hilist_code { get; set; }
        public string selfpay_prop_psn_type { get; set; }
        public string selfpay_prop_type { get; set; }
        public string insu_admdvs { get; set; }
        public DateTime? begndate { get; set; } = null;
        public DateTime? enddate { get; set; } = null;
        public string vali_flag { get; set; }
        public string Rid { get; set; }
        public string Tabname { get; set; }
        public string poolarea_no { get; set; }
        public string updt_time { get; set; }
        public int? page_num { get; set; } = null;
        public int? page_size { get; set; } = null;
    }
 }
