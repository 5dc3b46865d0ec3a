/*
 * Groups one setlinfo record with lists of setldetail and detlcutinfo items; each property shares
 * its type's name.
 */
using System.Collections.Generic;

namespace EvsaTra.MedicalInsurance.Std.Entity.ShanXiResponse
{
    public class SettlementInfoResponse
    {
        public setlinfo setlinfo { get; set; }
        public List<setldetail> setldetail { get; set; }
        public List<detlcutinfo> detlcutinfo { get; set; }

    }
}
