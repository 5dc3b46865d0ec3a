/*
 * Request body that pairs one drug's main record with its list of detail records.
 */
using System.Collections.Generic;

namespace EvsaTra.Elralor.YiBao.Std.Entity.HeNanRequest
{
    public class DrugInfoRequest
    {
        public Druginfo2101 druginfo { get; set; }
        public List<Drugdetail2101> drugdetail { get; set; }
    }
}
