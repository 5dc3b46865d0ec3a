/*
 * Pairs a single Druginfo2101 header with a list of Drugdetail2101 entries under drugdetail.
 */
using System.Collections.Generic;

namespace EvsaTra.Elralor.YiBao.Std.Entity.GanSuRequest
{
    public class DrugInfoRequest2101
    {
        public Druginfo2101 druginfo  { get; set; }
        public List<Drugdetail2101> drugdetail { get; set; }
    }
}
