/*
 * Update counterpart of DrugInfoRequest: a druginfo2102 header plus a list of Drugdetail2102 rows,
 * both null until set.
 */
using System.Collections.Generic;

namespace EvsaTra.Elralor.YiBao.Std.Entity.SiChuanRequest
{
    public class DrugInfoUpdateRequest
    {
        public druginfo2102 druginfo { get; set; }

        public List<Drugdetail2102> drugdetail { get; set; }
    }
}
