/*
 * Wraps a list of trtinfo2001 entries; the list stays null until assigned.
 */
using System.Collections.Generic;

namespace EvsaTra.MedicalInsurance.Std.Entity.ShanXiResponse
{
    public class TreatmentInfoResponse
    {
        public List<trtinfo2001> trtinfo { get; set; }
    }
}
