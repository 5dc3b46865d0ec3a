/*
 * Serves counts and paged lists of special-drug products and of their sale lines. A product counts
 * as special when SpecialDrgType is above -1. Callers may pass an extra filter, which is appended
 * after an AND, so it must be a valid SQL condition on the queried columns. GetCountAll goes with
 * GetListAll, and GetSpecialProductCount goes with SpecialProduct. Passing the same filter to both
 * methods of a pair keeps the total consistent with the pages.
 */
using System;
using System.Linq;
using System.Text;
using Evsatra.Base.DBUtility;
using System.Data;
using Evsatra.Common.SysCommon;

namespace Evsatra.Frm.StatisticQuery.SpecialDrugs
{
    public class SpecialDrugsServices
    {
        public int GetCountAll(string query)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from ");
            // The count wraps the same join and special-drug condition as GetListAll in a derived
            // table. This makes the total equal the number of rows that listing pages through.
            strSql.Append("(select a.GoodCode,a.GoodName,a.SaleNo,a.Factory,a.Style,a.ApvNo,a.Unit,a.Quantity,a.Price,a.Payment,JXC_Good_BaseInfo.SpecialDrgType,a.RxSaleName,a.IdentityCard from  ");
      
            strSql.Append("jxc_trd_salelist as a left join JXC_Good_BaseInfo on a.GoodCode = JXC_Good_BaseInfo.GoodCode where SpecialDrgType > -1 ");
            // A null, empty or whitespace-only filter adds nothing, leaving only the special-drug
            // condition.
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" and " + query);
            }
            strSql.Append(") as dataTable ");
            Object obj = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text);
            return Convert.ToInt32(obj);
        }
        public DataSet GetListAll(string query, int pageIndex, int pageSize, string order)
        {
            StringBuilder strSql = new StringBuilder();

            strSql.Append("select a.GoodCode,a.GoodName,a.SaleNo,a.BatchNo,a.Factory,a.Style,a.ApvNo,a.Unit,a.Quantity,a.Price,a.Payment,JXC_Good_BaseInfo.SpecialDrgType,a.RxSaleName,a.IdentityCard,a.TrdTime from  ");
            strSql.Append("jxc_trd_salelist as a left join JXC_Good_BaseInfo on a.GoodCode = JXC_Good_BaseInfo.GoodCode where SpecialDrgType > -1 ");         
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" and " + query);
            }
            // ExcuteDataSql.DataPage supplies the paging clause for the given page index and page
            // size, appended after the filter.
            strSql.Append(ExcuteDataSql.DataPage(pageIndex, pageSize));
            return DBHelper.GetDataSet(strSql.ToString().Trim(), CommandType.Text);
        }

        /// <summary>
        /// 特殊药品的商品数 (SpecialDrgType -1 is no special drug)
        /// </summary>
        public int GetSpecialProductCount(string query)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from JXC_Good_BaseInfo where SpecialDrgType > -1 ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" and " + query);
            }
            return Convert.ToInt32(DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text));
        }

        /// <summary>
        /// 特殊药品的商品资料 (one page)
        /// </summary>
        public DataTable SpecialProduct(string query, int pageIndex, int pageSize, string order)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * from JXC_Good_BaseInfo where SpecialDrgType > -1 ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" and " + query);
            }
            // An order clause is added only when order is not blank. It has to come before the
            // paging clause appended next.
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            strSql.Append(ExcuteDataSql.DataPage(pageIndex, pageSize));
            // Only the first table of the returned DataSet is handed back.
            return DBHelper.GetDataSet(strSql.ToString().Trim(), CommandType.Text).Tables[0];
        }
    }
}
