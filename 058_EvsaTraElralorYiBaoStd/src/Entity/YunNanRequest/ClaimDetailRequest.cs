/*
 * Holds a list of clrdata3204a entries under the clrdata property.
 */
using System.Collections.Generic;


namespace EvsaTra.Elralor.YiBao.Std.Entity.YunNanRequest
{
    public class ClaimDetailRequest
    {
        public List<clrdata3204a> clrdata { get; set; }
    }
}
