/*
 * Groups one setlinfo2102 record with lists of setldetail2102 and Detlcutinfo2102 items; any
 * member left unset stays null.
 */
using System.Collections.Generic;

namespace EvsaTra.MedicalInsurance.Std.Entity.ShanXiResponse
{
    public class SettlementInfoDetailResponse
    {
        public setlinfo2102 setlinfo { get; set; }
        public List<setldetail2102> setldetail { get; set; }
        public List<Detlcutinfo2102> detlcutinfo { get; set; }
    }
}
