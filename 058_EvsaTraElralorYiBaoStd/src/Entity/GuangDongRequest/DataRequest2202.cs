/*
 * Wraps RequestData2202, which carries psn_no, mdtrt_id and ipt_otp_no as strings, and the
 * wrapper's data stays null until assigned.
 */
using EvsaTra.Restful;

namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangDongRequest
{
	public class DataRequest2202
	{
        public RequestData2202 data { get; set; } = null;
    }

    public class RequestData2202
    {
        public string psn_no { get; set; }
        public string mdtrt_id { get; set; }
        public string ipt_otp_no { get; set; }

    }
}
