/*
 * Carries a visit record together with its list of diagnosis entries in one request body; either
 * property stays null until the caller assigns it.
 */
using System.Collections.Generic;

namespace EvsaTra.Elralor.YiBao.Std.Entity.ShaanXiRequest
{
    public class DiseaseInfoRequest
    {
        /// <summary>
        /// 就诊信息
        /// </summary>
        public VisitInfo mdtrtinfo { get; set; }

        /// <summary>
        /// 诊断信息
        /// </summary>
        public List<DiseaseItem> diseinfo { get; set; }

    }
}
