/*
 * Wraps a list of Psnfixmedin5302 items; psnfixmedin is null until assigned.
 */
using System.Collections.Generic;

namespace EvsaTra.Elralor.YiBao.Std.Entity.ShaanXiResponse
{
    public class PersonFixedMedInResponse
    {
        public List<Psnfixmedin5302> psnfixmedin { get; set; }
    }
}
