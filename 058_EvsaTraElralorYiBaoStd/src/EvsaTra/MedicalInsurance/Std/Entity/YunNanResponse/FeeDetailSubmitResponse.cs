/*
 * Holds a list of Feedetail5205 entries, which stays null unless assigned.
 */
using System.Collections.Generic;
using EvsaTra.Elralor.YiBao.Std.Entity;

namespace EvsaTra.MedicalInsurance.Std.Entity.YunNanResponse
{
    public class FeeDetailSubmitResponse
    {
        public List<Feedetail5205> feedetail { get; set; }
    }
}
