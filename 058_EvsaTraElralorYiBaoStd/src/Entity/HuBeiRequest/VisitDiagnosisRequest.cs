/*
 * Request body combining one VisitInfo in mdtrtinfo with a list of DiseaseInfo entries in
 * diseinfo.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace EvsaTra.Elralor.YiBao.Std.Entity.HuBeiRequest {
    public class VisitDiagnosisRequest {
        public VisitInfo mdtrtinfo { get; set; }
        public List<DiseaseInfo> diseinfo { get; set; }
    }

}
