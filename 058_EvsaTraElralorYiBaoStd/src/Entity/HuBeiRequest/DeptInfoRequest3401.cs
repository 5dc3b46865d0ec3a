/*
 * Request body that nests a single deptinfo3401 object in its deptinfo property.
 */
using Newtonsoft.Json;

namespace EvsaTra.Elralor.YiBao.Std.Entity.HuBeiRequest {
    public class DeptInfoRequest3401 {
        public deptinfo3401 deptinfo { get; set; }
    }
}
