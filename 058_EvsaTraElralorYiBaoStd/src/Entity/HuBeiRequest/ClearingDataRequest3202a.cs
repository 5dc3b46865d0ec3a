/*
 * Request body that wraps a list of clrdata3202a records in its clrdata property.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace EvsaTra.Elralor.YiBao.Std.Entity.HuBeiRequest {
    public class ClearingDataRequest3202a {
        public List<clrdata3202a> clrdata { get; set; }
    }
}
