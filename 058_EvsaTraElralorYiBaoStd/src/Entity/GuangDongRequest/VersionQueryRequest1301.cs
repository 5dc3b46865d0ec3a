/*
 * Wraps Data1301, whose only field is the ver string, null until it is set.
 */
using EvsaTra.Restful;

namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangDongRequest
{
	public class VersionQueryRequest1301
	{
		public Data1301 data { get; set; } = null;
	}

    public class Data1301
    {
        public string ver { get; set; }
    }
}
