/*
 * Wraps the ResultItem entries of one reply under a single result list.
 */
using System.Collections.Generic;

namespace EvsaTra.MedicalInsurance.Std.Entity.YunNanResponse
{
    public class _2204Response
    {
        public List<ResultItem> result { get; set; }
    }
}
