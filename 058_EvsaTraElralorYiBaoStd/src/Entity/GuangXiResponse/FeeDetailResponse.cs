/*
 * Maps the JSON feedetail array to a list of Feedetail5205 entries.
 */
using System.Collections.Generic;

namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangXiResponse
{
    public class FeeDetailResponse
    {
        public List<Feedetail5205> feedetail { get; set; }
    }
}
