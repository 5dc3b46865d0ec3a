/*
 * Response body holding a list of Psnfixmedin5302 records under psnfixmedin.
 */
using System.Collections.Generic;

namespace EvsaTra.Elralor.YiBao.Std.Entity.HljShuangYaShanResponse
{
    public class FixedMedinResponse
    {
        public List<Psnfixmedin5302> psnfixmedin { get; set; }
    }
}
