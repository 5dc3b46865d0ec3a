/*
 * Holds a list of Data3301 entries under its single data property.
 */
using System.Collections.Generic;

namespace EvsaTra.Elralor.YiBao.Std.Entity.YunNanRequest
{
    public class SettlementListRequest
    {
        public List<Data3301> data { get; set; }
    }
}
