/*
 * Pairs one AdmissionInfo as mdtrtinfo with a List of DiagnosisInfo as diseinfo.
 */
using System.Collections.Generic;

namespace EvsaTra.Elralor.YiBao.Std.Entity.GanSuRequest
{
    public class DiseaseInfoRequest2203
    {
        public AdmissionInfo mdtrtinfo { get; set; }
        public List<DiagnosisInfo> diseinfo { get; set; }
        
    }

}
