/*
 * Carries one list of Medinsinfo_rp entries, null until set.
 */
using System.Collections.Generic;

namespace EvsaTra.MedicalInsurance.Std.Entity.ShanXiResponse
{
    public class MedicalInsurerListResponse
    {
        public List<Medinsinfo_rp> medinsinfo { get; set; }
    }
}
