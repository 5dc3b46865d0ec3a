/*
 * Holds one Data1316 payload in data, null until a caller assigns it.
 */
using EvsaTra.Elralor.YiBao.Std.Entity.Internal;
using EvsaTra.Restful;

namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangDongRequest
{
	public class DataRequest1316
	{
		public Data1316 data { get; set; } = null;
	}
}
