/*
 * Request body that pairs one Druginfo2101 header with a list of Drugdetail2101 detail rows.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace EvsaTra.Elralor.YiBao.Std.Entity.HuBeiRequest {
    public class DrugInfoDetailRequest2101 {
        public Druginfo2101 druginfo { get; set; }
        public List<Drugdetail2101> drugdetail { get; set; }
    }
}
