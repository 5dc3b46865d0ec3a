/*
 * Wraps a data2103 payload whose three string identifiers, setl_id, mdtrt_id and psn_no, start
 * null.
 */
using EvsaTra.Restful;

namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangDongRequest
{
	public class DataRequest2103
	{
        public data2103 data { get; set; } = null;
    }

	public class data2103
	{
		public string setl_id { get; set; }
		public string mdtrt_id { get; set; }
		public string psn_no { get; set; }
	}
}
