/*
 * Wraps Data1315, whose only field is the ver string, null until it is set.
 */
using EvsaTra.Restful;

namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangDongRequest
{
	public class VersionQueryRequest1315
	{
		public Data1315 data { get; set; } = null;
	}

    public class Data1315
    {
        public string ver { get; set; }
    }
}
