/*
 * Wraps the trtinfo2001 entries of one reply in a single list.
 */
using System.Collections.Generic;

namespace EvsaTra.MedicalInsurance.Std.Entity.YunNanResponse
{
    public class _2001Response
    {
        public List<trtinfo2001> trtinfo { get; set; }
    }
    
    
}
