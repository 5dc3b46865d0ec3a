/*
 * Builds and runs SQL that sums sale payment amounts per card payment method. The method list is
 * the card-flagged rows of jxc_b_cambist plus one fixed extra method with code 'YBK'.
 * GetCountCambist counts the grouped rows, GetCambist returns them all, and GetListCambist returns
 * one page. All three share the same filter and grouping, so the count matches the row total for
 * the same query string.
 */
using System;
using System.Text;
using System.Data;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Base.DBUtility;

namespace Evsatra.Frm.StatisticQuery.Card
{
    /// <summary>
    /// 销售实时统计查询
    /// </summary>
    public class CardService
    {
        public int GetCountCambist(string query)
        {
            StringBuilder sb = new StringBuilder();
            // The union adds the 'YBK' row to the card-flagged methods and drops duplicate rows.
            // The outer count counts groups, not payment rows: payments under codes A, A and B
            // give 2.
            sb.Append(@"select count(1) from ( select `Code` from  " +
                "(SELECT code,name,iscard from jxc_b_cambist where IsCard = 1  union SELECT 'YBK' Code,'医保卡' name,true iscard) JXC_B_Cambist  ");
            sb.Append("left join JXC_Trd_SalePay on JXC_B_Cambist.`Code` = JXC_Trd_SalePay.PayCode ");
            // Filtering on a payment column drops methods that have no joined payment, so only
            // methods with card payments appear.
            sb.Append("where JXC_Trd_SalePay.IsCard = 1 ");
            // The query string is added as a raw SQL condition, so it must be valid SQL that uses
            // these table names. A null or blank query adds no condition.
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                sb.Append(" and " + query);
            }
            sb.Append("group by JXC_B_Cambist.`Code` ) as dataTable ");
            Object obj = Evsatra.Base.DBUtility.DBHelper.ExecuteScalar(sb.ToString().Trim(), CommandType.Text, null);
            // count always returns one row, so the result is never null.
            return Convert.ToInt32(obj);
        }
        /// <summary>
        /// 读取支付方式
        /// </summary>
        public DataSet GetCambist(string query, string order)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("select `Code` as CardCode,`Name` as CardName,sum(JXC_Trd_SalePay.PayAmt) as PayAmt ");
            sb.Append("from (SELECT code,name,iscard from jxc_b_cambist where IsCard = 1  union SELECT 'YBK' Code,'医保卡' name,true iscard) JXC_B_Cambist left join JXC_Trd_SalePay on Code = JXC_Trd_SalePay.PayCode ");
            sb.Append("where JXC_Trd_SalePay.IsCard = 1 ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                sb.Append(" and " + query);
            }
            sb.Append("group by JXC_B_Cambist.code ");
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                // The order string is added as raw SQL after the grouping.
                sb.Append(" order by " + order);
            }
            return Evsatra.Base.DBUtility.DBHelper.GetDataSet(sb.ToString().Trim(), CommandType.Text, null);
        }
        /// <summary>
        /// 读取支付方式
        /// </summary>
        public DataSet GetListCambist(string query, int pageIndex, int pageSize, string order)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("select `Code` as CardCode,`Name` as CardName,sum(JXC_Trd_SalePay.PayAmt) as PayAmt ");
            sb.Append("from (SELECT code,name,iscard from jxc_b_cambist where IsCard = 1  union SELECT 'YBK' Code,'医保卡' name,true iscard) JXC_B_Cambist left join JXC_Trd_SalePay on Code = JXC_Trd_SalePay.PayCode ");
            sb.Append("where JXC_Trd_SalePay.IsCard = 1  ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                sb.Append(" and " + query);
            }
            sb.Append("group by JXC_B_Cambist.code ");
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                sb.Append(" order by " + order);
            }
            // The paging clause goes after ordering, so each page is cut from the already sorted
            // groups.
            sb.Append(ExcuteDataSql.DataPage(pageIndex, pageSize));
            return Evsatra.Base.DBUtility.DBHelper.GetDataSet(sb.ToString().Trim(), CommandType.Text, null);
        }
    }
}
