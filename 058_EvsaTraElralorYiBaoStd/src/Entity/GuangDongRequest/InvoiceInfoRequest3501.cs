/*
 * Holds one invinfo3501 value in invinfo, null until a caller assigns it.
 */
using EvsaTra.Elralor.YiBao.Std.Entity.Internal;
using EvsaTra.Restful;

namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangDongRequest
{
	public class InvoiceInfoRequest3501
	{
		public invinfo3501 invinfo { get; set; } = null;
	}
}
