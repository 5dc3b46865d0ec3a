/*
 * Groups one SettlementCancelInfo under setlinfo with a list of SettlementCancelDetail rows under
 * setldetail.
 */
using System.Collections.Generic;
using EvsaTra.Elralor.YiBao.Std.Entity;

namespace EvsaTra.MedicalInsurance.Std.Entity.YunNanResponse
{
    public class SettlementCancelResponse
    {
        public SettlementCancelInfo setlinfo { get; set; }
        public List<SettlementCancelDetail> setldetail { get; set; }
    }
}
