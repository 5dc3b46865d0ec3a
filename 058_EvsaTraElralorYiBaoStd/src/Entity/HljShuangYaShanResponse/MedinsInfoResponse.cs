/*
 * Wraps the medinsinfo list of Medinsinfo_rp entries. The property stays null until something
 * assigns it.
 */
using System.Collections.Generic;

namespace EvsaTra.Elralor.YiBao.Std.Entity.HljShuangYaShanResponse
{
    public class MedinsInfoResponse
    {
        /// <summary>
        /// 医疗机构清单
        /// </summary>
        public List<Medinsinfo_rp> medinsinfo { get; set; }
    }


}
