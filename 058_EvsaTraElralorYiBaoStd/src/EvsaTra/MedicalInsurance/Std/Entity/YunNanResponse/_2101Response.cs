/*
 * Pairs one setlinfo summary with lists of setldetail and detlcutinfo rows from one reply.
 */
using System.Collections.Generic;

namespace EvsaTra.MedicalInsurance.Std.Entity.YunNanResponse
{
    public class _2101Response
    {
        public setlinfo setlinfo { get; set; }
        public List<setldetail> setldetail { get; set; }
        public List<detlcutinfo> detlcutinfo { get; set; }
    }
    

    
}
