/*
 * Holds a page of _I1312Model records; its plain int counts default to zero.
 */
using System.Collections.Generic;

namespace EvsaTra.MedicalInsurance.Std.Entity.YunNanResponse
{
    internal class _1312Response
    {
        public int recordCounts { get; set; }
        public int pages { get; set; }
        public List<_I1312Model> data
        { get; set; }
    }

}
