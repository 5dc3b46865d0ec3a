/*
 * Groups one AdmissionInfo under mdtrtinfo with a list of DiagnosisInfo under diseinfo; neither is
 * created by default.
 */
using System.Collections.Generic;

namespace EvsaTra.Elralor.YiBao.Std.Entity.NeiMengNewRequest
{
    public class _2203Request
    {
        public AdmissionInfo mdtrtinfo { get; set; }

        public List<DiagnosisInfo> diseinfo { get; set; }
    }


}
