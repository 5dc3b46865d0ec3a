/*
 * Request that pairs one druginfo object with a list of drug detail rows.
 */
using System.Collections.Generic;

namespace EvsaTra.Elralor.YiBao.Std.Entity.GanSuRequest
{
    public class DrugDetailRequest
    {
        public druginfo2102A druginfo { get; set; }
        /// <summary>
        /// Holds zero or more detail rows sent alongside the single druginfo object.
        /// </summary>
        public List<Drugdetail2102A> drugdetail { get; set; }
    }
}
