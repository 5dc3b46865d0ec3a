/*
 * Wraps Data1314, whose only field is the ver string, null until it is set.
 */
using EvsaTra.Restful;

namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangDongRequest
{
	public class VersionQueryRequest1314
	{
		public Data1314 data { get; set; } = null;
	}

    public class Data1314
    {
        public string ver { get; set; }
    }
}
