/*
 * Holds a list of mdtrtinfo5201 entries, which stays null unless assigned.
 */
using System.Collections.Generic;
using EvsaTra.Elralor.YiBao.Std.Entity;

namespace EvsaTra.MedicalInsurance.Std.Entity.YunNanResponse
{
    public class VisitInfoQueryResponse
    {
        public List<mdtrtinfo5201> mdtrtinfo { get; set; }
    }
}
