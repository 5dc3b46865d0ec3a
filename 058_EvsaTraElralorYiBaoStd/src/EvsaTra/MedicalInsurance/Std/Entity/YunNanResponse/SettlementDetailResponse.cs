/*
 * Pairs one setlinfo5203YN under setlinfo with a list of setldetail5203 rows under setldetail.
 */
using System.Collections.Generic;
using EvsaTra.Elralor.YiBao.Std.Entity;

namespace EvsaTra.MedicalInsurance.Std.Entity.YunNanResponse
{
    public class SettlementDetailResponse
    {
        public setlinfo5203YN setlinfo { get; set; }
        public List<setldetail5203> setldetail { get; set; }
    }
}
