using System.Collections.Generic;

namespace EvsaTra.Elralor.YiBao.Std.Entity.HljShuangYaShanResponse
{
    /// <summary>
    /// 个人的账户余额、统筹余额
    /// </summary>
    public class SettlementSummaryResponse
    {
        /// <summary>
        /// setlinfo
        /// </summary>
        public setlinfo2103 setlinfo { get; set; }
        /// <summary>
        /// setldetail
        /// </summary>
        public List<setldetail2103> setldetail { get; set; }
    }


}
