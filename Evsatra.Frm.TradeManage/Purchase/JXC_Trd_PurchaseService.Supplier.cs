/*
 * Looks up a seller's ID by exact supplier name, returning an empty string when no seller has that
 * name.
 */
using System.Data;
using System.Data.Common;
using Evsatra.Base.DBUtility;

namespace Evsatra.Frm.TradeManage.Purchase
{
    /// <summary>
    /// 采购订单服务：按供应商名取其ID（frmSelectPurMain 选单时；同出库订单服务的 GetSupplierID）
    /// </summary>
    public partial class JXC_Trd_PurchaseService
    {
        public string GetSupplierID(string SupplierName)
        {
            DbParameter[] parameters = { DBFactory.CreateParameter("?SupplierName", DbType.String, SupplierName) };
            object id = DBHelper.ExecuteScalar("select ID from jxc_b_seller where SupplierName=?SupplierName", CommandType.Text, parameters);
            // ExecuteScalar gives null when no row matches, and that becomes an empty string.
            return id == null ? "" : id.ToString();
        }
    }
}
