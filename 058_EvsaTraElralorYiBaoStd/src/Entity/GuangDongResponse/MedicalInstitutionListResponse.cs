/*
 * Wraps a reply whose only content is a medinsinfo list of Medinsinfo_rp records.
 */
using System.Collections.Generic;

namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangDongResponse
{
    public class MedicalInstitutionListResponse
    {
        public List<Medinsinfo_rp> medinsinfo { get; set; }
    }
}
