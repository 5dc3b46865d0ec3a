/*
 * Reads member points exchange records from JXC_B_IntegralList: a count, and one page as entities.
 * Both methods take where clause text built by the caller. The caller is expected to pass the same
 * filter to both, using the count to size its pager and the list call for each page.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using Evsatra.Base.DBUtility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;

namespace Evsatra.Common.UserDataCrl.MemberEdit
{
    /// <summary>
    /// 会员积分兑换记录
    /// </summary>
    public class JXC_B_MemberService
    {
        /// <summary>
        /// 获得记录数
        /// </summary>
        public int GetCountIntegralList(string query)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from JXC_B_IntegralList ");
            // A null or empty filter counts every row.
            if (!string.IsNullOrEmpty(query))
            {
                strSql.Append(" where " + query);
            }
            return Convert.ToInt32(DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text, null));
        }

        /// <summary>
        /// 获得分页后的数据列表
        /// </summary>
        public List<JXC_B_IntegralList> GetListIntegralList(string query, int pageIndex, int pageSize, string order)
        {
            StringBuilder strSql = new StringBuilder();
            // This fixed column list is what ReaderToList maps onto JXC_B_IntegralList. A column
            // left out here stays at its default in the entity.
            strSql.Append("select ID, PrizeQty, PrizeTotalAmt, DedIntegral, CreateTime, EditTime, EditUserID, EditUserName, PrizeGoodQty, MemberID, MemberName, PrizeMode, PrizeTime, CardNo, PrizeGoodName, PrizeGoodCode, SinglePrdvalue  ");
            strSql.Append("  from JXC_B_IntegralList ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            // The page clause comes after the order clause. With no order given, which rows land
            // on a page depends on the order the database returns them in.
            strSql.Append(ExcuteDataSql.DataPage(pageIndex, pageSize));
            return DBHelper.ReaderToList<JXC_B_IntegralList>(strSql.ToString().Trim(), CommandType.Text, null);
        }
    }
}
