/*
 * Pairs one AdmissionInfo under mdtrtinfo with a list of DiagnosisInfo under diseinfo. Both start
 * as null.
 */
using System.Collections.Generic;

namespace EvsaTra.Elralor.YiBao.Std.Entity.SiChuanRequest
{
    public class DiseaseRequest
    {
        public AdmissionInfo mdtrtinfo { get; set; }

        public List<DiagnosisInfo> diseinfo { get; set; }
    }
}
