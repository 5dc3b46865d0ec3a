/*
 * Update request body that carries one drug's revised main record plus its list of detail records.
 */
using System.Collections.Generic;

namespace EvsaTra.Elralor.YiBao.Std.Entity.HeNanRequest
{
    public class DrugInfoUpdateRequest
    {
        public druginfo2102 druginfo { get; set; }
        public List<Drugdetail2102> drugdetail { get; set; }
    }
}
