using System.Collections.Generic;
using System.Data;
using System.Text;
using Evsatra.Base.DBUtility;
using Evsatra.Busi.Entity;

namespace Evsatra.Common.UserDataCrl.QuerySeller
{
    /// <summary>
    /// 供应商查询
    /// </summary>
    public class frmQuerySellerService
    {
        /// <summary>
        /// 获得供应商列表: query is a where clause built by the caller, order an order-by clause
        /// </summary>
        public List<JXC_B_Seller> GetSellerList(string query, string order = "")
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * from JXC_B_Seller ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            return DBHelper.ReaderToList<JXC_B_Seller>(strSql.ToString().Trim(), CommandType.Text, null);
        }
    }
}
