/*
 * Wraps Data1302, whose only field is the ver string, null until it is set.
 */
using EvsaTra.Restful;

namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangDongRequest
{
	public class VersionQueryRequest1302
	{
		public Data1302 data { get; set; } = null;
	}

    public class Data1302
    {
        public string ver { get; set; }
    }
}
