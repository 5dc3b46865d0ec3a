/*
 * Wraps Data1309, whose only field is the ver string, null until it is set.
 */
using EvsaTra.Restful;

namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangDongRequest
{
	public class VersionQueryRequest1309
	{
		public Data1309 data { get; set; } = null;
	}

    public class Data1309
    {
        public string ver { get; set; }
    }
}
