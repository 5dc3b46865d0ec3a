/*
 * Wraps a list of mdtrtinfo5201 entries; the list is null, not empty, until set.
 */
using System.Collections.Generic;

namespace EvsaTra.MedicalInsurance.Std.Entity.ShanXiResponse
{
    public class MedicalRecordInfoResponse
    {
        public List<mdtrtinfo5201> mdtrtinfo { get; set; }
    }
}
