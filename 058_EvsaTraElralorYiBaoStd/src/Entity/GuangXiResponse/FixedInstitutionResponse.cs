/*
 * Maps the JSON psnfixmedin array to a list of Psnfixmedin5302 entries.
 */
using System.Collections.Generic;

namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangXiResponse
{
    public class FixedInstitutionResponse
    {
        public List<Psnfixmedin5302> psnfixmedin { get; set; }
    }
}
