/*
 * Wraps the response1901 entries of one reply in a single list.
 */
using System.Collections.Generic;

namespace EvsaTra.MedicalInsurance.Std.Entity.YunNanResponse
{
    public class _1901Response
    {
        public List<response1901> list { get; set; }


    }
}
