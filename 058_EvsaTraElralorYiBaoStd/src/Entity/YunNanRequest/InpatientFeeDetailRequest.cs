/*
 * Holds a list of FeeDetail entries under its single feedetail property.
 */
using System.Collections.Generic;

namespace EvsaTra.Elralor.YiBao.Std.Entity.YunNanRequest
{
    public class InpatientFeeDetailRequest
    {
        public List<FeeDetail> feedetail { get; set; }
    }

}
