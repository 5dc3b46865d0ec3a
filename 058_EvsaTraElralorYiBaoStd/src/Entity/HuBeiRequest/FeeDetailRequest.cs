/*
 * Request body that carries a list of FeeDetail rows in its feedetail property.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace EvsaTra.Elralor.YiBao.Std.Entity.HuBeiRequest {
    public class FeeDetailRequest {
        public List<FeeDetail> feedetail { get; set; }
    }
}
