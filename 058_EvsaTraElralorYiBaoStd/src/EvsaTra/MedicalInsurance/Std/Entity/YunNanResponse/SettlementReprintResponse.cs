/*
 * Pairs one SettlementInfo2208 with a list of SettlementDetail2208 rows; both stay null unless
 * assigned.
 */
using System.Collections.Generic;
using EvsaTra.Elralor.YiBao.Std.Entity;

namespace EvsaTra.MedicalInsurance.Std.Entity.YunNanResponse
{
    public class SettlementReprintResponse
    {
        public SettlementInfo2208 setlinfo { get; set; }
        public List<SettlementDetail2208> setldetail { get; set; }
    }
}
