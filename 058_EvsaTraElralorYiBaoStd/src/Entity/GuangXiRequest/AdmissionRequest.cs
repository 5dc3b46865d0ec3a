/*
 * Pairs one visit record with a list of diagnosis records to form an admission request body.
 */
using System.Collections.Generic;

namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangXiRequest
{
    public class AdmissionRequest
    {
        public AdmissionInfo mdtrtinfo { get; set; }

        public List<DiagnosisInfo> diseinfo { get; set; }

    }

}
