/*
 * Builds SQL over the doctor price history table, left-joined to good base info and to the user
 * table twice (doct for UserId, us for OperateId), and runs it through DBHelper. GetCount and the
 * paged GetList share the same from/join clauses and take the same caller-built where text, so a
 * count and the pages it drives match the same rows. Callers pass the filter without the "where"
 * keyword and the sort without "order by".
 */
using Evsatra.Base.DBUtility;
using Evsatra.Common.SysCommon;
using System;
using System.Data;
using System.Text;

namespace Evsatra.Frm.StatisticQuery.DoctorPriceHis
{
    public class DoctorPriceHisService
    {
        #region 取得总行数
        /// <summary>		
        /// 取得总行数		
        /// </summary>		
        /// <returns></returns>		
        public int GetCount(string query)
        {
            StringBuilder strSql = new StringBuilder();

            // Left joins keep history rows that have no matching good or user; the joined columns
            // are then null, and count(1) still counts those rows.
            strSql.Append("select count(1) from jxc_good_price_doctorhis left join jxc_good_baseinfo on jxc_good_price_doctorhis.GoodCode = jxc_good_baseinfo.GoodCode");
            strSql.Append(" LEFT JOIN jxc_s_user doct on jxc_good_price_doctorhis.UserId=doct.ID ");
            strSql.Append(" LEFT JOIN jxc_s_user us on jxc_good_price_doctorhis.OperateId=us.ID ");
            // A null or empty query counts every history row.
            if (!string.IsNullOrEmpty(query))
            {
                strSql.Append(" where " + query);
            }
            object obj = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text, null, null);
            // ExecuteScalar returns an object; Convert.ToInt32 turns whatever numeric type holds
            // the count into the int the pager needs.
            return Convert.ToInt32(obj);
        }

        #endregion

        #region 取得数据列表
        /// <summary>		
        /// 取得数据列表		
        /// </summary>		
        /// <returns></returns>		
        public DataSet GetList(string query, string order)
        {
            StringBuilder strSql = new StringBuilder();
            // doct.UserName and us.UserName are aliased to DoctorName and OperateName, names the
            // form reads from result rows; unqualified columns such as ProductName must exist in
            // only one joined table or the query is ambiguous.
            strSql.Append("select jxc_good_price_doctorhis.*, jxc_good_baseinfo.GoodName,ProductName,DoesType,Style,ApvNo,GoodType,Factory,FactoryAddr,doct.UserName as 'DoctorName',us.UserName as 'OperateName' ");
            strSql.Append("  from jxc_good_price_doctorhis left join jxc_good_baseinfo on jxc_good_price_doctorhis.GoodCode = jxc_good_baseinfo.GoodCode ");
            strSql.Append(" LEFT JOIN jxc_s_user doct on jxc_good_price_doctorhis.UserId=doct.ID ");
            strSql.Append(" LEFT JOIN jxc_s_user us on jxc_good_price_doctorhis.OperateId=us.ID ");
            // The filter and the sort are each skipped when null or only whitespace, so both may
            // be omitted.
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            // Returns every matching row with no paging clause.
            return DBHelper.GetDataSet(strSql.ToString().Trim(), System.Data.CommandType.Text, null);
        }

        /// <summary>		
        /// 取得数据列表(分页)		
        /// </summary>		
        /// <returns></returns>		
        public DataSet GetList(string query, int pageIndex, int pageSize, string order)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select jxc_good_price_doctorhis.*, jxc_good_baseinfo.GoodName,ProductName,DoesType,Style,ApvNo,GoodType,Factory,FactoryAddr,doct.UserName as 'DoctorName',us.UserName as 'OperateName' ");
            strSql.Append("  from jxc_good_price_doctorhis left join jxc_good_baseinfo on jxc_good_price_doctorhis.GoodCode = jxc_good_baseinfo.GoodCode ");
            strSql.Append(" LEFT JOIN jxc_s_user doct on jxc_good_price_doctorhis.UserId=doct.ID ");
            strSql.Append(" LEFT JOIN jxc_s_user us on jxc_good_price_doctorhis.OperateId=us.ID ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            // The paging clause from DataPage is appended last, after where and order by, so
            // paging applies to the filtered and sorted rows.
            strSql.Append(ExcuteDataSql.DataPage(pageIndex, pageSize)); //分页关键字
            return DBHelper.GetDataSet(strSql.ToString().Trim(), System.Data.CommandType.Text, null);
        }
        #endregion
    }
}
