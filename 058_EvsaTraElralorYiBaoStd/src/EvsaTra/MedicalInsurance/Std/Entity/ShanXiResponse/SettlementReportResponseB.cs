/*
 * Pairs a SettlementReportInfoB record with a list of SettlementReportDetailB entries; both stay
 * null until set.
 */
using System.Collections.Generic;

namespace EvsaTra.MedicalInsurance.Std.Entity.ShanXiResponse
{
    public class SettlementReportResponseB
    {
        public SettlementReportInfoB setlinfo { get; set; }
        public List<SettlementReportDetailB> setldetail { get; set; }
    }
}
