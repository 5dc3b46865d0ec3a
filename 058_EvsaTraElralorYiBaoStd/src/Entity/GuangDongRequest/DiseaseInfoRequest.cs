/*
 * Groups one admission record with its list of discharge diagnoses; the lowercase property names
 * are kept as written, with no attribute renaming them.
 */
using System.Collections.Generic;

namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangDongRequest
{
    public class DiseaseInfoRequest
    {
        /// <summary>
        /// 就诊表
        /// </summary>
        public AdmissionInfo mdtrtinfo { get; set; }
        /// <summary>
        /// 出院诊断信息表
        /// </summary>
        public List<DiagnosisInfo> diseinfo { get; set; }

     

    }
}
