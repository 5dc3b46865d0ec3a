/*
 * Wraps Data1307, whose only field is the ver string, null until it is set.
 */
using EvsaTra.Restful;

namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangDongRequest
{
	public class VersionQueryRequest1307
	{
		public Data1307 data { get; set; } = null;
	}

    public class Data1307
    {
        public string ver { get; set; }
    }
}
