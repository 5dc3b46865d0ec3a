/*
 * Wraps Data1306, whose only field is the ver string, null until it is set.
 */
using EvsaTra.Restful;

namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangDongRequest
{
	public class VersionQueryRequest1306
	{
		public Data1306 data { get; set; } = null;
	}

    public class Data1306
    {
        public string ver { get; set; }
    }
}
