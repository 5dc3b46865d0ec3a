/*
 * Request body that pairs one druginfo2102 header with a list of Drugdetail2102 detail rows.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace EvsaTra.Elralor.YiBao.Std.Entity.HuBeiRequest {
    public class DrugInfoUpdateRequest2102 {
        public druginfo2102 druginfo { get; set; }
        public List<Drugdetail2102> drugdetail { get; set; }
    }
}
