/*
 * Response holding a list of Refmedin5304 records in its refmedin property.
 */
using System.Collections.Generic;

namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangDongResponse
{
    public class ReferralMedinResponse
    {
        public List<Refmedin5304> refmedin { get; set; }
    }
}
