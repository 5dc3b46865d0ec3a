/*
 * Pairs a SettlementReportInfoC record with a list of SettlementReportDetailC entries; both stay
 * null until set.
 */
using System.Collections.Generic;

namespace EvsaTra.MedicalInsurance.Std.Entity.ShanXiResponse
{
    public class SettlementReportResponseC
    {
        public SettlementReportInfoC setlinfo { get; set; }
        public List<SettlementReportDetailC> setldetail { get; set; }
    }
}
