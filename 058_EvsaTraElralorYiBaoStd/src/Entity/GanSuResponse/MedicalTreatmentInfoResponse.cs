/*
 * MedicalTreatmentInfoResponse holds a list of mdtrtinfo5201 entries, initially null.
 */
using System.Collections.Generic;

namespace EvsaTra.Elralor.YiBao.Std.Entity.GanSuResponse
{
    public class MedicalTreatmentInfoResponse
    {
        public List<mdtrtinfo5201> mdtrtinfo { get; set; }
    }
}
