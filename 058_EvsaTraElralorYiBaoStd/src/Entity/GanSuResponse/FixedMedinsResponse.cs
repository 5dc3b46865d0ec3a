/*
 * Response holding a list of Psnfixmedin5302 rows under psnfixmedin.
 */
using System.Collections.Generic;

namespace EvsaTra.Elralor.YiBao.Std.Entity.GanSuResponse
{
    public class FixedMedinsResponse
    {
        public List<Psnfixmedin5302> psnfixmedin { get; set; }
    }
}
