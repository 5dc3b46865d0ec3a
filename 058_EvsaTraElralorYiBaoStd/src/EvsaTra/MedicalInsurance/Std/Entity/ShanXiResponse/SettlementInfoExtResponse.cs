/*
 * Pairs one setlinfo2103 record with a list of setldetail2103 items; both stay null until set.
 */
using System.Collections.Generic;

namespace EvsaTra.MedicalInsurance.Std.Entity.ShanXiResponse
{
    public class SettlementInfoExtResponse
    {
        public setlinfo2103 setlinfo { get; set; }
        public List<setldetail2103> setldetail { get; set; }
    }
}
