/*
 * Carries one prescription header, built from the 2101 types, together with a list of its detail
 * lines as the body of a drug register request.
 */
using System.Collections.Generic;

namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangXiRequest
{
    public class DrugRegisterRequest
    {
        /// <summary>
        /// 处方信息
        /// </summary>
        public Druginfo2101 druginfo { get; set; }

        /// <summary>
        /// 处方明细
        /// </summary>
        public List<Drugdetail2101> drugdetail { get; set; }
    }
}
