/*
 * Wraps Data1303, whose only field is the ver string, null until it is set.
 */
using EvsaTra.Restful;

namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangDongRequest
{
	public class VersionQueryRequest1303
	{
		public Data1303 data { get; set; } = null;
	}

    public class Data1303
    {
        public string ver { get; set; }
    }
}
