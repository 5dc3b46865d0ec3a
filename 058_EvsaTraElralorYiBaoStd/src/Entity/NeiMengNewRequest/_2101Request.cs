/*
 * Pairs one Druginfo2101 under druginfo with a list of Drugdetail2101 rows under drugdetail; both
 * stay null until assigned.
 */
using System.Collections.Generic;
namespace EvsaTra.Elralor.YiBao.Std.Entity.NeiMengNewRequest
{
    public class _2101Request
    {
        public Druginfo2101 druginfo { get; set; }
        public List<Drugdetail2101> drugdetail { get; set; }
        
    }
}
