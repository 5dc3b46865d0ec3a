/*
 * Maps the JSON refmedin array to a list of Refmedin5304 entries.
 */
using System.Collections.Generic;

namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangXiResponse
{
    public class ReferralInstitutionResponse
    {
        public List<Refmedin5304> refmedin { get; set; }
    }
}
