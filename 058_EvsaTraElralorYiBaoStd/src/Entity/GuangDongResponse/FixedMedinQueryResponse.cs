/*
 * Response holding a list of Psnfixmedin5302 records in its psnfixmedin property.
 */
using System.Collections.Generic;

namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangDongResponse
{
    public class FixedMedinQueryResponse
    {

        public List<Psnfixmedin5302> psnfixmedin { get; set; }

    }
}
