/*
 * Holds a list of result3101 entries, which stays null unless assigned.
 */
using System.Collections.Generic;
using EvsaTra.Elralor.YiBao.Std.Entity;

namespace EvsaTra.MedicalInsurance.Std.Entity.YunNanResponse
{
    public class HospitalListResponse
    {
        public List<result3101> result { get; set; }
    }
}
