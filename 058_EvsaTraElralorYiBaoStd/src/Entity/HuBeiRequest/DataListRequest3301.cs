/*
 * Request body that carries a list of data3301 entries in its data property.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace EvsaTra.Elralor.YiBao.Std.Entity.HuBeiRequest {
    public class DataListRequest3301 {
        public List<data3301> data { get; set; }
    }
}
