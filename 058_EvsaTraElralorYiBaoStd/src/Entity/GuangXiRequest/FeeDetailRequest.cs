/*
 * Carries a list of fee detail records as the whole request body.
 */
using System.Collections.Generic;

namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangXiRequest
{
    public class FeeDetailRequest
    {
        public List<FeeDetail> feedetail { get; set; }
    }
}
