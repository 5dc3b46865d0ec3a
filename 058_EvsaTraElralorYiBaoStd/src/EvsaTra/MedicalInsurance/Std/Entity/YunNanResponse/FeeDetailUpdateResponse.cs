/*
 * Holds a list of Feedetail5102 entries, which stays null unless assigned.
 */
using System.Collections.Generic;
using EvsaTra.Elralor.YiBao.Std.Entity;

namespace EvsaTra.MedicalInsurance.Std.Entity.YunNanResponse
{
    public class FeeDetailUpdateResponse
    {
        public List<Feedetail5102> feedetail { get; set; }
    }
}
