/*
 * Carries one prescription header, built from the 2102 types, together with a list of its detail
 * lines as the body of a drug update request.
 */
using System.Collections.Generic;

namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangXiRequest
{
    public class DrugUpdateRequest
    {
        /// <summary>
        /// 处方信息
        /// </summary>
        public druginfo2102 druginfo { get; set; }

        /// <summary>
        /// 处方明细
        /// </summary>
        public List<Drugdetail2102> drugdetail { get; set; }
    }
}
