/*
 * Holds a list of Psnfixmedin5302 entries, which stays null unless assigned.
 */
using System.Collections.Generic;
using EvsaTra.Elralor.YiBao.Std.Entity;

namespace EvsaTra.MedicalInsurance.Std.Entity.YunNanResponse
{
    public class FixedMedicalInsuranceResponse
    {
        public List<Psnfixmedin5302> psnfixmedin { get; set; }
    }
}
