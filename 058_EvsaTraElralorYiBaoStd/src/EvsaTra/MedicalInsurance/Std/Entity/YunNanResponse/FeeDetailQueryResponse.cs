/*
 * Holds a list of FeedeTail5101 entries, which stays null unless assigned.
 */
using System.Collections.Generic;
using EvsaTra.Elralor.YiBao.Std.Entity;

namespace EvsaTra.MedicalInsurance.Std.Entity.YunNanResponse
{
    public class FeeDetailQueryResponse
    {
        public List<FeedeTail5101> feedetail { get; set; }
    }
}
