/*
 * Holds a list of FeeDetailItem entries under the name feedetail; the list is null until assigned.
 */
using System.Collections.Generic;

namespace EvsaTra.Elralor.YiBao.Std.Entity.ShaanXiRequest
{
    public class FeeDetailRequest
    {
        public List<FeeDetailItem> feedetail { get; set; }
    }
}
