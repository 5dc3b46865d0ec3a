/*
 * Pairs one SettlementInfo2206 with a list of SettlementDetail2206 rows; both stay null unless
 * assigned.
 */
using System.Collections.Generic;
using EvsaTra.Elralor.YiBao.Std.Entity;

namespace EvsaTra.MedicalInsurance.Std.Entity.YunNanResponse
{
    public class SettlementQueryResponse
    {
        public SettlementInfo2206 setlinfo { get; set; }
        public List<SettlementDetail2206> setldetail { get; set; }
    }
}
