/*
 * Pairs one druginfo2102 header with a list of Drugdetail2102 rows; both are null until a caller
 * assigns them.
 */
using System.Collections.Generic;

namespace EvsaTra.Elralor.YiBao.Std.Entity.ShaanXiRequest
{
    public class DrugRecordUpdateRequest
    {
        public druginfo2102 druginfo { get; set; }
        public List<Drugdetail2102> drugdetail { get; set; }

    }
}
