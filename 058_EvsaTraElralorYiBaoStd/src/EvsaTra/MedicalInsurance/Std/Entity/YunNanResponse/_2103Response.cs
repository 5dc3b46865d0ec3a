/*
 * Pairs one setlinfo2103 summary with a list of setldetail2103 rows and has no cut-info list.
 */
using System.Collections.Generic;

namespace EvsaTra.MedicalInsurance.Std.Entity.YunNanResponse
{
    public class _2103Response
    {
        public setlinfo2103 setlinfo { get; set; }
        public List<setldetail2103> setldetail { get; set; }
    }
}
