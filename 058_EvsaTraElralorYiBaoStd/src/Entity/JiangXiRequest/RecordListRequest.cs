/*
 * Request body that holds a list of Data3301 entries under data, not a single record.
 */
using System.Collections.Generic;

namespace EvsaTra.Elralor.YiBao.Std.Entity.JiangXiRequest
{
    public class RecordListRequest
    {
        public List<Data3301> data { get; set; }

    }
}
