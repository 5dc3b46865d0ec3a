/*
 * Declares a delegate signature: handlers get a goods string and may change the caller's start
 * index through the ref parameter.
 */
using System.Windows.Forms;

namespace Evsatra.Frm.TradeManage.Purchase
{
    public delegate void FindGoodsIndexHandler(string goods, ref int startIndex);
}
