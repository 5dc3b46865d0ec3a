/*
 * Holds a list of CumInfo5206 entries, which stays null unless assigned.
 */
using System.Collections.Generic;
using EvsaTra.Elralor.YiBao.Std.Entity;

namespace EvsaTra.MedicalInsurance.Std.Entity.YunNanResponse
{
    public class CumulativeInfoResponse
    {
        public List<CumInfo5206> cumInfo { get; set; } 
    }
}
