/*
 * Holds a page of data1304 records; its nullable counts stay null when unset.
 */
using System.Collections.Generic;

namespace EvsaTra.MedicalInsurance.Std.Entity.YunNanResponse
{
    internal class _1304Response
    {
        public int? recordCounts { get; set; }
        public int? pages { get; set; }
        public List<data1304> data
        { get; set; }
    }

}
