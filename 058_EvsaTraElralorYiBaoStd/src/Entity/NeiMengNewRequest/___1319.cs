/*
 * Defines the query body Data1319 and its internal wrapper _1319Request. The three date fields and
 * both paging fields are nullable, so unset ones stay null rather than DateTime.MinValue or zero,
 * and every string filter, poolarea_no included, also starts null.
 */
using System;

namespace EvsaTra.Elralor.YiBao.Std.Entity.NeiMengNewRequest
{
    class _1319Request
    {
        public Data1319 data { get; set; }

    }
    public class Data1319
    {
        public Nullable<DateTime> query_date { get; set; }
        public string hilist_code { get; set; }
        public string selfpay_prop_psn_type { get; set; }
        public string selfpay_prop_type { get; set; }
        public string insu_admdvs { get; set; }
        public Nullable<DateTime> begndate { get; set; }
        public Nullable<DateTime> enddate { get; set; }
        public string vali_flag { get; set; }
        public string Rid { get; set; }
        public string Tabname { get; set; }
        public string poolarea_no { get; set; }
        public string updt_time { get; set; }
        public Nullable<int> page_num { get; set; }
        public Nullable<int> page_size { get; set; }

    }
}
