/*
 * Pairs one druginfo2102 object with a Drugdetail2102 list; both stay null until assigned.
 */
using System.Collections.Generic;

namespace EvsaTra.Elralor.YiBao.Std.Entity.YunNanRequest
{
    public class DrugUpdateRequest
    {

        public druginfo2102 druginfo { get; set; }

        public List<Drugdetail2102> drugdetail { get; set; }
    }
}
