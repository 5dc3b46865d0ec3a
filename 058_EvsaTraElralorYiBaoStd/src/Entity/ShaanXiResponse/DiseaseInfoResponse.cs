/*
 * Wraps a list of DiseInfo5202 entries in diseInfo, which is null until assigned.
 */
using System.Collections.Generic;

namespace EvsaTra.Elralor.YiBao.Std.Entity.ShaanXiResponse
{
    public class DiseaseInfoResponse
    {
        public List<DiseInfo5202> diseInfo { get; set; }
    }
}
