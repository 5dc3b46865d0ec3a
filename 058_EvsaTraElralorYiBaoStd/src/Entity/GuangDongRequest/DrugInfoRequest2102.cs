/*
 * Pairs a druginfo2102 header with a Drugdetail2102 list, and both start null, so a caller must
 * create the list before adding to it.
 */
using System.Collections.Generic;
using EvsaTra.Elralor.YiBao.Std.Entity.Internal;
using EvsaTra.Restful;

namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangDongRequest
{
	public class DrugInfoRequest2102
	{
		public druginfo2102 druginfo { get; set; } = null;
		public List<Drugdetail2102> drugdetail { get; set; } = null;
	}
}
