/*
 * Has the same shape as _2101Response, but its parts are setlinfo2102, setldetail2102 and
 * Detlcutinfo2102.
 */
using System.Collections.Generic;

namespace EvsaTra.MedicalInsurance.Std.Entity.YunNanResponse
{
    public class _2102Response
    {
        public setlinfo2102 setlinfo { get; set; }
        public List<setldetail2102> setldetail { get; set; }
        public List<Detlcutinfo2102> detlcutinfo { get; set; }
    }

   
}
