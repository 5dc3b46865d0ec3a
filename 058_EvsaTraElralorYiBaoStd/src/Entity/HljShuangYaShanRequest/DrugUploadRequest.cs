/*
 * Request pairing one Druginfo2101 object with a list of Drugdetail2101 entries.
 */
using System.Collections.Generic;

namespace EvsaTra.Elralor.YiBao.Std.Entity.HljShuangYaShanRequest
{
    public class DrugUploadRequest
    {
        public Druginfo2101 druginfo { get; set; }
        public List<Drugdetail2101> drugdetail { get; set; }
    }
}
