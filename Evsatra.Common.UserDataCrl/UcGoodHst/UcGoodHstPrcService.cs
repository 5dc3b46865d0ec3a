using System.Data;
using System.Data.Common;
using Evsatra.Base.DBUtility;
using Evsatra.Busi.Entity;
using Evsatra.Common.UserDataCrl.Paymentrecords;

namespace Evsatra.Common.UserDataCrl.UcGoodHst
{
    /// <summary>
    /// 商品历史价格: the buy-in service's supplier balance and buy lines, with the supplier and the good.
    /// </summary>
    public class UcGoodHstPrcService : JXC_Trd_BuyInService
    {
        /// <summary>
        /// 供应商实体
        /// </summary>
        public JXC_B_Seller GetSellerModel(string supplierID)
        {
            DbParameter[] parameters = { DBFactory.CreateParameter("?ID", DbType.String, 32, supplierID) };
            return DBHelper.ReaderToModel<JXC_B_Seller>("select * from JXC_B_Seller where ID=?ID", CommandType.Text, parameters);
        }

        /// <summary>
        /// 商品实体
        /// </summary>
        public JXC_Good_BaseInfo GetBaseInfoModel(string goodCode)
        {
            return GetGoodModelByGoodCode(goodCode);
        }
    }
}
