/*
 * Wraps a data2103, which carries three identifying strings, setl_id, mdtrt_id and psn_no; all are
 * null until set.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.NeiMengNewRequest
{
    public class _2103Request
    {
        public data2103 data { get; set; }
    }
    public class data2103
    {
        public string setl_id { get; set; }

        public string mdtrt_id { get; set; }

        public string psn_no { get; set; }

    }
}
