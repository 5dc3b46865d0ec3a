/*
 * Pairs one druginfo2102 value with a List of Drugdetail2102 items named drugdetail.
 */
using System.Collections.Generic;

namespace EvsaTra.Elralor.YiBao.Std.Entity.GanSuRequest
{
    public class DrugInfoRequest2102
    {
        public druginfo2102 druginfo { get; set; }
        public List<Drugdetail2102> drugdetail { get; set; }
    }
}
