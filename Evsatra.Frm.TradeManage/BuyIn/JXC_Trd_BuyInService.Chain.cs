using System.Collections.Generic;
using System.Data;
using Evsatra.Base.DBUtility;
using Evsatra.Busi.Entity;

namespace Evsatra.Frm.TradeManage.BuyIn
{
    /// <summary>
    /// Receipts made from a head-office (chain) order, found by JXC_Trd_BuyMain.ChainOrderNo: the chain
    /// receipt screen asks whether an order is already received, the chain return asks for its lines.
    /// </summary>
    public partial class JXC_Trd_BuyInService
    {
        public JXC_Trd_BuyMain GetBuyMainModelByChainOrderNo(string chainOrderNo)
        {
            return DBHelper.ReaderToModel<JXC_Trd_BuyMain>("select * from JXC_Trd_BuyMain where ChainOrderNo=?ChainOrderNo limit 1", CommandType.Text,
                new[] { DBFactory.CreateParameter("?ChainOrderNo", chainOrderNo) });
        }

        public List<JXC_Trd_BuyList> GetListByChainOrderNoGoodCode(string goodCode, string chainOrderNo)
        {
            return DBHelper.ReaderToList<JXC_Trd_BuyList>("select l.* from JXC_Trd_BuyList l join JXC_Trd_BuyMain m on m.InStkNo=l.InStkNo "
                + "where m.ChainOrderNo=?ChainOrderNo and l.GoodCode=?GoodCode",
                new[] { DBFactory.CreateParameter("?ChainOrderNo", chainOrderNo), DBFactory.CreateParameter("?GoodCode", goodCode) });
        }
    }
}
