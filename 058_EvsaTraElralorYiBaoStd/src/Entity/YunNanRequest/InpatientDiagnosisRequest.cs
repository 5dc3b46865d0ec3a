/*
 * Pairs one AdmissionInfo under mdtrtinfo with a list of DiagnosisInfo under diseinfo.
 */
using System.Collections.Generic;

namespace EvsaTra.Elralor.YiBao.Std.Entity.YunNanRequest
{
    public class InpatientDiagnosisRequest
    {
        public AdmissionInfo mdtrtinfo { get; set; }
        public List<DiagnosisInfo> diseinfo { get; set; }
    }
}
