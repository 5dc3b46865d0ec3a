/*
 * Declares a class whose only member is a CommonService, created anew for each instance.
 */
using System.Windows.Forms;
using Evsatra.Base.DBUtility;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;

namespace Evsatra.Frm.TradeManage.Purchase
{
    public class JXC_Trd_SaleService
    {
        /// <summary>
        /// Each instance gets its own CommonService, not a shared one.
        /// </summary>
        private CommonService commonService = new CommonService();
    }
}
