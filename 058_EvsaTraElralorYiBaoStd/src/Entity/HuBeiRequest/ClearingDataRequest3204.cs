/*
 * Request body that wraps a list of clrdata3204a records in its clrdata property.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace EvsaTra.Elralor.YiBao.Std.Entity.HuBeiRequest {
    public class ClearingDataRequest3204 {
        public List<clrdata3204a> clrdata { get; set; }
    }
}
