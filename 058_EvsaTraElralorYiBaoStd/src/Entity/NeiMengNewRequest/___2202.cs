/*
 * Wraps a _2202ReqData, which carries three identifying strings, psn_no, mdtrt_id and ipt_otp_no;
 * all are null until set.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.NeiMengNewRequest
{
    public class _2202Request
    {
        public _2202ReqData data { get; set; }
    }
    public class _2202ReqData
    {
        public string psn_no { get; set; }

        public string mdtrt_id { get; set; }

        public string ipt_otp_no { get; set; }

    }
}
