/*
 * Holds a list of DiseInfo5202 entries, which stays null unless assigned.
 */
using System.Collections.Generic;
using EvsaTra.Elralor.YiBao.Std.Entity;

namespace EvsaTra.MedicalInsurance.Std.Entity.YunNanResponse
{
    public class DiseaseInfoQueryResponse
    {
        public List<DiseInfo5202> diseInfo { get; set; }
    }
}
