/*
 * Carries a list of FeeDetail rows under feedetail, which is null until assigned.
 */
using System.Collections.Generic;

namespace EvsaTra.Elralor.YiBao.Std.Entity.SiChuanRequest
{
    public class FeeDetailRequest
    {
        public List<FeeDetail> feedetail { get; set; }
    }
}
