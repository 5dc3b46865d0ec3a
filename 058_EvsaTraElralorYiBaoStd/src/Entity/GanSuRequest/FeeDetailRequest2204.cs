/*
 * Carries a List of FeeDetail entries under the single property feedetail.
 */
using System.Collections.Generic;

namespace EvsaTra.Elralor.YiBao.Std.Entity.GanSuRequest
{
    public class FeeDetailRequest2204
    {
        public List<FeeDetail> feedetail { get; set; }
    }
}
