/*
 * Pairs a SettlementReportInfo record with a list of SettlementReportDetail entries; both stay
 * null until set.
 */
using System.Collections.Generic;

namespace EvsaTra.MedicalInsurance.Std.Entity.ShanXiResponse
{
    public class SettlementReportResponse
    {
        public SettlementReportInfo setlinfo { get; set; }
        public List<SettlementReportDetail> setldetail { get; set; }
    }
}
