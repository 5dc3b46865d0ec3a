/*
 * Request body that nests a single deptinfo3402 object in its deptinfo property.
 */
using Newtonsoft.Json;

namespace EvsaTra.Elralor.YiBao.Std.Entity.HuBeiRequest {
    public class DeptInfoRequest3402 {
        public deptinfo3402 deptinfo { get; set; }
    }
}
