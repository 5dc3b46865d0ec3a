using Evsatra.Common.UserDataCrl;
using Newtonsoft.Json;
using Evsatra.Base.UserCrl;
using Evsatra.Base.Utility;

namespace Evsatra.Frm.TradeManage.RtnOut
{
    #region 类: BatchStkQty 批次库存-数量
    /// <summary>
    /// 类: BatchStkQty 批次库存-数量
    /// </summary>
    public class BatchStkQty
    {
        #region 批发库存计量单位数量、零售库存计量单位数量

        /// <summary>
        /// 批发库存计量单位数量
        /// </summary>
        public decimal StkQty { get; set; }

        /// <summary>
        /// 零售库存计量单位数量
        /// </summary>
        public decimal RetailStkQty { get; set; }

        #endregion
    }
    #endregion
}
