using System.Collections.Generic;

namespace EvsaTra.Elralor.YiBao.Std.Entity.SiChuanResponse
{
    /// <summary>
    /// 结算信息查询
    /// </summary> 
    public class SiChuanSettlementInfoResponse
    {
        /// <summary>
        /// 结算信息
        /// </summary>
        public setlinfo5203 setlinfo { get; set; }

        /// <summary>
        ///  结算明细
        /// </summary>
        public List<setldetail5203> setldetail { get; set; }
    }
}
