/*
 * Carries the institution records of one reply as a list of Medinsinfo_rp entries.
 */
using System.Collections.Generic;

namespace EvsaTra.MedicalInsurance.Std.Entity.YunNanResponse
{
    public class _1201Response
    {

        /// <summary>
        /// 机构信息
        /// </summary>
        public List<Medinsinfo_rp> medinsinfo { get; set; }

    }

  
}
