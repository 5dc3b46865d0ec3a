/*
 * Request pairing one druginfo2102 object with a list of Drugdetail2102 entries.
 */
using System.Collections.Generic;

namespace EvsaTra.Elralor.YiBao.Std.Entity.HljShuangYaShanRequest
{
    public class DrugUploadUpdateRequest
    {
        public druginfo2102 druginfo { get; set; }
        public List<Drugdetail2102> drugdetail { get; set; }
    }
}
