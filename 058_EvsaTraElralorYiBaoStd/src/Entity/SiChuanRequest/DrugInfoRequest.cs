/*
 * Pairs one Druginfo2101 header with a list of Drugdetail2101 rows. Both start as null.
 */
using System.Collections.Generic;

namespace EvsaTra.Elralor.YiBao.Std.Entity.SiChuanRequest
{
    public class DrugInfoRequest
    {
        public Druginfo2101 druginfo { get; set; }
        public List<Drugdetail2101> drugdetail { get; set; }
    }
}
