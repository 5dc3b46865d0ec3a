/*
 * Groups one Druginfo2101 with a list of Drugdetail2101 entries, and both start null, not empty.
 */
using System.Collections.Generic;
using EvsaTra.Elralor.YiBao.Std.Entity.Internal;

namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangDongRequest
{
    public class DrugInfoRequest2101
    {
		public Druginfo2101 druginfo { get; set; } = null;
		public List<Drugdetail2101> drugdetail { get; set; } = null;
    }		
}
