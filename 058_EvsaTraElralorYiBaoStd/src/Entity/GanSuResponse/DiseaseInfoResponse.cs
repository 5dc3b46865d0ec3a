/*
 * DiseaseInfoResponse holds a list of DiseInfo5202 entries; it starts null.
 */
using System.Collections.Generic;

namespace EvsaTra.Elralor.YiBao.Std.Entity.GanSuResponse
{
    public class DiseaseInfoResponse
    {
        public List<DiseInfo5202> diseInfo { get; set; }
    }
}
