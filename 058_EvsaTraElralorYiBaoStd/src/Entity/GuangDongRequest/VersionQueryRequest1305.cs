/*
 * Wraps Data1305, whose only field is the ver string, null until it is set.
 */
using EvsaTra.Restful;

namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangDongRequest
{
	public class VersionQueryRequest1305
	{
		public Data1305 data { get; set; } = null;
	}

    public class Data1305
    {
        public string ver { get; set; }
    }
}
