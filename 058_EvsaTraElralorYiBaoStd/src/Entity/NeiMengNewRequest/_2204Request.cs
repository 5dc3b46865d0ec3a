/*
 * Holds only a list of FeeDetail rows under feedetail, which is null until it is assigned.
 */
using System.Collections.Generic;

namespace EvsaTra.Elralor.YiBao.Std.Entity.NeiMengNewRequest
{
    public class _2204Request
    {
        

        public List<FeeDetail> feedetail { get; set; }
    }




}
